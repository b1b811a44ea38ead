namespace POPs.ORDER
{
    partial class F_WEIGHT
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WEIGHT));
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.btnRefresh = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.TPWeights = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnCP6 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCP5 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCP4 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCP3 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCP2 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCP1 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.lblPrice = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.lblUnitPrice = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.lblmnuname = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.btnNum = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblCup = new ZENMETOR.Util.POSLabel();
            this.lblTotal = new ZENMETOR.Util.POSLabel();
            this.lblBas = new ZENMETOR.Util.POSLabel();
            this.lblTWehigt = new ZENMETOR.Util.POSLabel();
            this.txtQty = new ZENMETOR.Util.POSMaskEdit();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.lblInfo = new ZENMETOR.Util.POSLabel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.lbl_FTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlCenter.SuspendLayout();
            this.TPWeights.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(576, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BaseColor = System.Drawing.Color.FromArgb(181, 199, 251);
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.ForeColor = System.Drawing.Color.Navy;
            this.btnRefresh.LanguageID = "5354";
            this.btnRefresh.Location = new System.Drawing.Point(22, 149);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(290, 10);
            this.btnRefresh.TabIndex = 112;
            this.btnRefresh.Text = "Communicating with weight scale";
            this.btnRefresh.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRefresh.Visible = false;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(559, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(576, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(559, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(576, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 537);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.TPWeights);
            this.pnlCenter.Controls.Add(this.lblPrice);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.lblUnitPrice);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.lblmnuname);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.btnNum);
            this.pnlCenter.Controls.Add(this.lblMessage);
            this.pnlCenter.Controls.Add(this.lblCup);
            this.pnlCenter.Controls.Add(this.lblTotal);
            this.pnlCenter.Controls.Add(this.lblBas);
            this.pnlCenter.Controls.Add(this.lblTWehigt);
            this.pnlCenter.Controls.Add(this.txtQty);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.lblInfo);
            this.pnlCenter.Controls.Add(this.btnRefresh);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(4, 47);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(593, 571);
            this.pnlCenter.TabIndex = 210;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnLeft.ForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(328, 374);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(1);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(114, 58);
            this.btnLeft.TabIndex = 223;
            this.btnLeft.TabStop = false;
            this.btnLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnLeft.TextPosition = new System.Drawing.Point(8, 8);
            this.btnLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseClick);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnRight.ForeColor = System.Drawing.Color.DimGray;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(452, 374);
            this.btnRight.Margin = new System.Windows.Forms.Padding(1);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(114, 58);
            this.btnRight.TabIndex = 224;
            this.btnRight.TabStop = false;
            this.btnRight.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnRight.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseClick);
            // 
            // TPWeights
            // 
            this.TPWeights.ColumnCount = 2;
            this.TPWeights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TPWeights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TPWeights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TPWeights.Controls.Add(this.btnCP6, 1, 2);
            this.TPWeights.Controls.Add(this.btnCP5, 0, 2);
            this.TPWeights.Controls.Add(this.btnCP4, 1, 1);
            this.TPWeights.Controls.Add(this.btnCP3, 0, 1);
            this.TPWeights.Controls.Add(this.btnCP2, 1, 0);
            this.TPWeights.Controls.Add(this.btnCP1, 0, 0);
            this.TPWeights.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.TPWeights.Location = new System.Drawing.Point(21, 165);
            this.TPWeights.Name = "TPWeights";
            this.TPWeights.RowCount = 3;
            this.TPWeights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPWeights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPWeights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPWeights.Size = new System.Drawing.Size(290, 234);
            this.TPWeights.TabIndex = 222;
            // 
            // btnCP6
            // 
            this.btnCP6.BackColor = System.Drawing.Color.Transparent;
            this.btnCP6.BaseColor = System.Drawing.Color.FromArgb(188, 204, 252);
            this.btnCP6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP6.Enabled = false;
            this.btnCP6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP6.ForeColor = System.Drawing.Color.Black;
            this.btnCP6.GradientValue = 35;
            this.btnCP6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCP6.LanguageID = "";
            this.btnCP6.Location = new System.Drawing.Point(148, 159);
            this.btnCP6.Name = "btnCP6";
            this.btnCP6.Padding = new System.Windows.Forms.Padding(10);
            this.btnCP6.PressedSumColor = 7;
            this.btnCP6.Size = new System.Drawing.Size(139, 72);
            this.btnCP6.TabIndex = 7;
            this.btnCP6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCP6.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCP6.Click += new System.EventHandler(this.btnCP_Click);
            // 
            // btnCP5
            // 
            this.btnCP5.BackColor = System.Drawing.Color.Transparent;
            this.btnCP5.BaseColor = System.Drawing.Color.FromArgb(188, 204, 252);
            this.btnCP5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP5.Enabled = false;
            this.btnCP5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP5.ForeColor = System.Drawing.Color.Black;
            this.btnCP5.GradientValue = 35;
            this.btnCP5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCP5.LanguageID = "";
            this.btnCP5.Location = new System.Drawing.Point(3, 159);
            this.btnCP5.Name = "btnCP5";
            this.btnCP5.Padding = new System.Windows.Forms.Padding(10);
            this.btnCP5.PressedSumColor = 7;
            this.btnCP5.Size = new System.Drawing.Size(139, 72);
            this.btnCP5.TabIndex = 6;
            this.btnCP5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCP5.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCP5.Click += new System.EventHandler(this.btnCP_Click);
            // 
            // btnCP4
            // 
            this.btnCP4.BackColor = System.Drawing.Color.Transparent;
            this.btnCP4.BaseColor = System.Drawing.Color.FromArgb(188, 204, 252);
            this.btnCP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP4.Enabled = false;
            this.btnCP4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP4.ForeColor = System.Drawing.Color.Black;
            this.btnCP4.GradientValue = 35;
            this.btnCP4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCP4.LanguageID = "";
            this.btnCP4.Location = new System.Drawing.Point(148, 81);
            this.btnCP4.Name = "btnCP4";
            this.btnCP4.Padding = new System.Windows.Forms.Padding(10);
            this.btnCP4.PressedSumColor = 7;
            this.btnCP4.Size = new System.Drawing.Size(139, 72);
            this.btnCP4.TabIndex = 4;
            this.btnCP4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCP4.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCP4.Click += new System.EventHandler(this.btnCP_Click);
            // 
            // btnCP3
            // 
            this.btnCP3.BackColor = System.Drawing.Color.Transparent;
            this.btnCP3.BaseColor = System.Drawing.Color.FromArgb(188, 204, 252);
            this.btnCP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP3.Enabled = false;
            this.btnCP3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP3.ForeColor = System.Drawing.Color.Black;
            this.btnCP3.GradientValue = 35;
            this.btnCP3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCP3.LanguageID = "";
            this.btnCP3.Location = new System.Drawing.Point(3, 81);
            this.btnCP3.Name = "btnCP3";
            this.btnCP3.Padding = new System.Windows.Forms.Padding(10);
            this.btnCP3.PressedSumColor = 7;
            this.btnCP3.Size = new System.Drawing.Size(139, 72);
            this.btnCP3.TabIndex = 3;
            this.btnCP3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCP3.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCP3.Click += new System.EventHandler(this.btnCP_Click);
            // 
            // btnCP2
            // 
            this.btnCP2.BackColor = System.Drawing.Color.Transparent;
            this.btnCP2.BaseColor = System.Drawing.Color.FromArgb(188, 204, 252);
            this.btnCP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP2.Enabled = false;
            this.btnCP2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP2.ForeColor = System.Drawing.Color.Black;
            this.btnCP2.GradientValue = 35;
            this.btnCP2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCP2.LanguageID = "";
            this.btnCP2.Location = new System.Drawing.Point(148, 3);
            this.btnCP2.Name = "btnCP2";
            this.btnCP2.Padding = new System.Windows.Forms.Padding(10);
            this.btnCP2.PressedSumColor = 7;
            this.btnCP2.Size = new System.Drawing.Size(139, 72);
            this.btnCP2.TabIndex = 1;
            this.btnCP2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCP2.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCP2.Click += new System.EventHandler(this.btnCP_Click);
            // 
            // btnCP1
            // 
            this.btnCP1.BackColor = System.Drawing.Color.Transparent;
            this.btnCP1.BaseColor = System.Drawing.Color.FromArgb(188, 204, 252);
            this.btnCP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP1.Enabled = false;
            this.btnCP1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP1.ForeColor = System.Drawing.Color.Black;
            this.btnCP1.GradientValue = 35;
            this.btnCP1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCP1.LanguageID = "";
            this.btnCP1.Location = new System.Drawing.Point(3, 3);
            this.btnCP1.Name = "btnCP1";
            this.btnCP1.Padding = new System.Windows.Forms.Padding(10);
            this.btnCP1.PressedSumColor = 7;
            this.btnCP1.Size = new System.Drawing.Size(139, 72);
            this.btnCP1.TabIndex = 0;
            this.btnCP1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCP1.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCP1.Click += new System.EventHandler(this.btnCP_Click);
            // 
            // lblPrice
            // 
            this.lblPrice.BackColor = System.Drawing.Color.White;
            this.lblPrice.BASDCODE = "";
            this.lblPrice.CausesValidation = false;
            this.lblPrice.Enabled = false;
            this.lblPrice.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblPrice.ForeColor = System.Drawing.Color.Navy;
            this.lblPrice.FORMATSTRING = null;
            this.lblPrice.HideSelection = false;
            this.lblPrice.Location = new System.Drawing.Point(137, 516);
            this.lblPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.CURRENCY;
            this.lblPrice.MaxLength = 18;
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.NoEnter = false;
            this.lblPrice.ReadOnly = true;
            this.lblPrice.Size = new System.Drawing.Size(180, 30);
            this.lblPrice.TabIndex = 3;
            this.lblPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblPrice.WordWrap = false;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(23, 549);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(297, 1);
            this.posLabel6.TabIndex = 221;
            // 
            // posLabel8
            // 
            this.posLabel8.AutoSize = true;
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.posLabel8.ForeColor = System.Drawing.Color.Navy;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(23, 523);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(64, 18);
            this.posLabel8.TabIndex = 220;
            this.posLabel8.Tag = "1523";
            this.posLabel8.Text = "Amount";
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.BackColor = System.Drawing.Color.White;
            this.lblUnitPrice.BASDCODE = "";
            this.lblUnitPrice.CausesValidation = false;
            this.lblUnitPrice.Enabled = false;
            this.lblUnitPrice.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblUnitPrice.ForeColor = System.Drawing.Color.Navy;
            this.lblUnitPrice.FORMATSTRING = null;
            this.lblUnitPrice.HideSelection = false;
            this.lblUnitPrice.Location = new System.Drawing.Point(137, 475);
            this.lblUnitPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.lblUnitPrice.MaxLength = 18;
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.NoEnter = false;
            this.lblUnitPrice.ReadOnly = true;
            this.lblUnitPrice.Size = new System.Drawing.Size(180, 30);
            this.lblUnitPrice.TabIndex = 2;
            this.lblUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblUnitPrice.WordWrap = false;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.posLabel7.Export = false;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(20, 510);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(297, 1);
            this.posLabel7.TabIndex = 218;
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(23, 482);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(82, 18);
            this.posLabel4.TabIndex = 217;
            this.posLabel4.Tag = "1104";
            this.posLabel4.Text = "Unit Price";
            // 
            // lblmnuname
            // 
            this.lblmnuname.BackColor = System.Drawing.Color.White;
            this.lblmnuname.BASDCODE = "";
            this.lblmnuname.CausesValidation = false;
            this.lblmnuname.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblmnuname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblmnuname.FORMATSTRING = null;
            this.lblmnuname.HideSelection = false;
            this.lblmnuname.Location = new System.Drawing.Point(52, 437);
            this.lblmnuname.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DIGIT;
            this.lblmnuname.MaxLength = 18;
            this.lblmnuname.Name = "lblmnuname";
            this.lblmnuname.NoEnter = false;
            this.lblmnuname.ReadOnly = true;
            this.lblmnuname.Size = new System.Drawing.Size(265, 30);
            this.lblmnuname.TabIndex = 1;
            this.lblmnuname.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblmnuname.WordWrap = false;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(20, 471);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(297, 1);
            this.posLabel3.TabIndex = 215;
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(23, 409);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(123, 23);
            this.posLabel5.TabIndex = 214;
            this.posLabel5.Tag = "1103";
            this.posLabel5.Text = "Menu Name";
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(19, 143);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(292, 1);
            this.posLabel1.TabIndex = 213;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(21, 84);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(292, 1);
            this.posLabel2.TabIndex = 212;
            // 
            // btnNum
            // 
            this.btnNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNum.BackColor = System.Drawing.Color.Transparent;
            this.btnNum.Location = new System.Drawing.Point(319, 43);
            this.btnNum.Name = "btnNum";
            this.btnNum.Size = new System.Drawing.Size(253, 327);
            this.btnNum.TabIndex = 175;
            this.btnNum.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.btnNum_POSKeyPadClick);
            // 
            // lblMessage
            // 
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(319, 442);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(247, 52);
            this.lblMessage.TabIndex = 172;
            // 
            // lblCup
            // 
            this.lblCup.Export = false;
            this.lblCup.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lblCup.IsFlexible = false;
            this.lblCup.Location = new System.Drawing.Point(179, 90);
            this.lblCup.Name = "lblCup";
            this.lblCup.Size = new System.Drawing.Size(129, 15);
            this.lblCup.TabIndex = 171;
            this.lblCup.Text = "15.00";
            this.lblCup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.Export = false;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblTotal.IsFlexible = false;
            this.lblTotal.Location = new System.Drawing.Point(179, 116);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(129, 24);
            this.lblTotal.TabIndex = 170;
            this.lblTotal.Text = "12.30";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBas
            // 
            this.lblBas.AutoSize = true;
            this.lblBas.Export = false;
            this.lblBas.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblBas.IsFlexible = false;
            this.lblBas.Location = new System.Drawing.Point(20, 90);
            this.lblBas.Name = "lblBas";
            this.lblBas.Size = new System.Drawing.Size(47, 18);
            this.lblBas.TabIndex = 169;
            this.lblBas.Text = "TARE";
            // 
            // lblTWehigt
            // 
            this.lblTWehigt.AutoSize = true;
            this.lblTWehigt.Export = false;
            this.lblTWehigt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTWehigt.IsFlexible = false;
            this.lblTWehigt.Location = new System.Drawing.Point(19, 121);
            this.lblTWehigt.Name = "lblTWehigt";
            this.lblTWehigt.Size = new System.Drawing.Size(101, 19);
            this.lblTWehigt.TabIndex = 168;
            this.lblTWehigt.Tag = "5510";
            this.lblTWehigt.Text = "Net Weight";
            // 
            // txtQty
            // 
            this.txtQty.BASDCODE = "";
            this.txtQty.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.txtQty.FORMATSTRING = null;
            this.txtQty.Location = new System.Drawing.Point(137, 43);
            this.txtQty.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DECIMAL;
            this.txtQty.MaxLength = 30;
            this.txtQty.Multiline = true;
            this.txtQty.Name = "txtQty";
            this.txtQty.NoEnter = true;
            this.txtQty.Size = new System.Drawing.Size(175, 34);
            this.txtQty.TabIndex = 0;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            this.txtQty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtQty_MouseDown);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(18, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 34);
            this.label3.TabIndex = 167;
            this.label3.Tag = "2430";
            this.label3.Text = "Gross Weight";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfo
            // 
            this.lblInfo.Export = false;
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInfo.IsFlexible = false;
            this.lblInfo.Location = new System.Drawing.Point(18, 20);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(294, 22);
            this.lblInfo.TabIndex = 165;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 537);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 554);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(593, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(593, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // lbl_FTitle
            // 
            this.lbl_FTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FTitle.Export = false;
            this.lbl_FTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_FTitle.IsFlexible = false;
            this.lbl_FTitle.Location = new System.Drawing.Point(12, 6);
            this.lbl_FTitle.Name = "lbl_FTitle";
            this.lbl_FTitle.Size = new System.Drawing.Size(275, 32);
            this.lbl_FTitle.TabIndex = 209;
            this.lbl_FTitle.Tag = "5352";
            this.lbl_FTitle.Text = "Enter the weight";
            this.lbl_FTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(538, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 38);
            this.btnClose.TabIndex = 211;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 150;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // F_WEIGHT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(600, 624);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_WEIGHT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_WEIGHT_FormClosed);
            this.Load += new System.EventHandler(this.F_WEIGHT_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_WEIGHT_KeyPress);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.TPWeights.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel posPanel6;
        private RENRAVEL.CustomControl.Buttons.PBButton btnRefresh;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSLabel lbl_FTitle;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Timer timer1;
        private ZENMETOR.Util.POSLabel lblInfo;
        private ZENMETOR.Util.POSLabel lblCup;
        private ZENMETOR.Util.POSLabel lblTotal;
        private ZENMETOR.Util.POSLabel lblBas;
        private ZENMETOR.Util.POSLabel lblTWehigt;
        private ZENMETOR.Util.POSMaskEdit txtQty;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N btnNum;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSMaskEdit lblmnuname;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSMaskEdit lblPrice;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSMaskEdit lblUnitPrice;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSTableLayoutPanel TPWeights;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCP6;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCP5;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCP4;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCP3;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCP2;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCP1;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnLeft;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnRight;
    }
}
