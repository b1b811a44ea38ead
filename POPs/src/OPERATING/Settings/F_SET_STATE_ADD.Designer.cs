
namespace POPs.OPERATING.Settings
{
    partial class F_SET_STATE_ADD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_STATE_ADD));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.tlpMenu = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnState16 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState15 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState14 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState13 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState12 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState11 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState10 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnState1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.txtState = new System.Windows.Forms.TextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.txtDesc);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.tlpMenu);
            this.pnlCenter.Controls.Add(this.txtState);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(700, 480);
            this.pnlCenter.TabIndex = 455;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new System.Drawing.Point(572, 212);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(116, 58);
            this.btnSelect.TabIndex = 20043;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelect_MouseClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(572, 335);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20042;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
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
            this.btnSave.Location = new System.Drawing.Point(572, 396);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20041;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(572, 274);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20040;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNext.DisableImage = null;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(231, 409);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnNext.MouseDownImage")));
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(218, 45);
            this.btnNext.TabIndex = 398;
            this.btnNext.TabStop = false;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseClick);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrev.BackgroundImage")));
            this.btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.DisableImage = null;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(15, 409);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnPrev.MouseDownImage")));
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(214, 45);
            this.btnPrev.TabIndex = 397;
            this.btnPrev.TabStop = false;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrev_MouseClick);
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc.Location = new System.Drawing.Point(467, 109);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(221, 30);
            this.txtDesc.TabIndex = 1;
            this.txtDesc.Text = " ";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(457, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 396;
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(464, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(228, 21);
            this.label5.TabIndex = 395;
            this.label5.Tag = "1106";
            this.label5.Text = "Description";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.White;
            this.tlpMenu.ColumnCount = 4;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.Controls.Add(this.btnState16, 3, 3);
            this.tlpMenu.Controls.Add(this.btnState15, 2, 3);
            this.tlpMenu.Controls.Add(this.btnState14, 1, 3);
            this.tlpMenu.Controls.Add(this.btnState13, 0, 3);
            this.tlpMenu.Controls.Add(this.btnState12, 3, 2);
            this.tlpMenu.Controls.Add(this.btnState11, 2, 2);
            this.tlpMenu.Controls.Add(this.btnState10, 1, 2);
            this.tlpMenu.Controls.Add(this.btnState9, 0, 2);
            this.tlpMenu.Controls.Add(this.btnState8, 3, 1);
            this.tlpMenu.Controls.Add(this.btnState7, 2, 1);
            this.tlpMenu.Controls.Add(this.btnState6, 1, 1);
            this.tlpMenu.Controls.Add(this.btnState5, 0, 1);
            this.tlpMenu.Controls.Add(this.btnState4, 3, 0);
            this.tlpMenu.Controls.Add(this.btnState3, 2, 0);
            this.tlpMenu.Controls.Add(this.btnState2, 1, 0);
            this.tlpMenu.Controls.Add(this.btnState1, 0, 0);
            this.tlpMenu.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpMenu.Location = new System.Drawing.Point(14, 28);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 4;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.Size = new System.Drawing.Size(435, 378);
            this.tlpMenu.TabIndex = 390;
            // 
            // btnState16
            // 
            this.btnState16.BackColor = System.Drawing.Color.Transparent;
            this.btnState16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState16.BackgroundImage")));
            this.btnState16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState16.CheckedForeColor = System.Drawing.Color.White;
            this.btnState16.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState16.Enabled = false;
            this.btnState16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState16.LanguageID = "";
            this.btnState16.Location = new System.Drawing.Point(325, 283);
            this.btnState16.Margin = new System.Windows.Forms.Padding(1);
            this.btnState16.Name = "btnState16";
            this.btnState16.Size = new System.Drawing.Size(109, 94);
            this.btnState16.TabIndex = 428;
            this.btnState16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState16.UseVisualStyleBackColor = true;
            this.btnState16.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState15
            // 
            this.btnState15.BackColor = System.Drawing.Color.Transparent;
            this.btnState15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState15.BackgroundImage")));
            this.btnState15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState15.CheckedForeColor = System.Drawing.Color.White;
            this.btnState15.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState15.Enabled = false;
            this.btnState15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState15.LanguageID = "";
            this.btnState15.Location = new System.Drawing.Point(217, 283);
            this.btnState15.Margin = new System.Windows.Forms.Padding(1);
            this.btnState15.Name = "btnState15";
            this.btnState15.Size = new System.Drawing.Size(106, 94);
            this.btnState15.TabIndex = 427;
            this.btnState15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState15.UseVisualStyleBackColor = true;
            this.btnState15.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState14
            // 
            this.btnState14.BackColor = System.Drawing.Color.Transparent;
            this.btnState14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState14.BackgroundImage")));
            this.btnState14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState14.CheckedForeColor = System.Drawing.Color.White;
            this.btnState14.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState14.Enabled = false;
            this.btnState14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState14.LanguageID = "";
            this.btnState14.Location = new System.Drawing.Point(109, 283);
            this.btnState14.Margin = new System.Windows.Forms.Padding(1);
            this.btnState14.Name = "btnState14";
            this.btnState14.Size = new System.Drawing.Size(106, 94);
            this.btnState14.TabIndex = 426;
            this.btnState14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState14.UseVisualStyleBackColor = true;
            this.btnState14.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState13
            // 
            this.btnState13.BackColor = System.Drawing.Color.Transparent;
            this.btnState13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState13.BackgroundImage")));
            this.btnState13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState13.CheckedForeColor = System.Drawing.Color.White;
            this.btnState13.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState13.Enabled = false;
            this.btnState13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState13.LanguageID = "";
            this.btnState13.Location = new System.Drawing.Point(1, 283);
            this.btnState13.Margin = new System.Windows.Forms.Padding(1);
            this.btnState13.Name = "btnState13";
            this.btnState13.Size = new System.Drawing.Size(106, 94);
            this.btnState13.TabIndex = 425;
            this.btnState13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState13.UseVisualStyleBackColor = true;
            this.btnState13.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState12
            // 
            this.btnState12.BackColor = System.Drawing.Color.Transparent;
            this.btnState12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState12.BackgroundImage")));
            this.btnState12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState12.CheckedForeColor = System.Drawing.Color.White;
            this.btnState12.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState12.Enabled = false;
            this.btnState12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState12.LanguageID = "";
            this.btnState12.Location = new System.Drawing.Point(325, 189);
            this.btnState12.Margin = new System.Windows.Forms.Padding(1);
            this.btnState12.Name = "btnState12";
            this.btnState12.Size = new System.Drawing.Size(109, 92);
            this.btnState12.TabIndex = 424;
            this.btnState12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState12.UseVisualStyleBackColor = true;
            this.btnState12.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState11
            // 
            this.btnState11.BackColor = System.Drawing.Color.Transparent;
            this.btnState11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState11.BackgroundImage")));
            this.btnState11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState11.CheckedForeColor = System.Drawing.Color.White;
            this.btnState11.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState11.Enabled = false;
            this.btnState11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState11.LanguageID = "";
            this.btnState11.Location = new System.Drawing.Point(217, 189);
            this.btnState11.Margin = new System.Windows.Forms.Padding(1);
            this.btnState11.Name = "btnState11";
            this.btnState11.Size = new System.Drawing.Size(106, 92);
            this.btnState11.TabIndex = 423;
            this.btnState11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState11.UseVisualStyleBackColor = true;
            this.btnState11.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState10
            // 
            this.btnState10.BackColor = System.Drawing.Color.Transparent;
            this.btnState10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState10.BackgroundImage")));
            this.btnState10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState10.CheckedForeColor = System.Drawing.Color.White;
            this.btnState10.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState10.Enabled = false;
            this.btnState10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState10.LanguageID = "";
            this.btnState10.Location = new System.Drawing.Point(109, 189);
            this.btnState10.Margin = new System.Windows.Forms.Padding(1);
            this.btnState10.Name = "btnState10";
            this.btnState10.Size = new System.Drawing.Size(106, 92);
            this.btnState10.TabIndex = 422;
            this.btnState10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState10.UseVisualStyleBackColor = true;
            this.btnState10.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState9
            // 
            this.btnState9.BackColor = System.Drawing.Color.Transparent;
            this.btnState9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState9.BackgroundImage")));
            this.btnState9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState9.CheckedForeColor = System.Drawing.Color.White;
            this.btnState9.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState9.Enabled = false;
            this.btnState9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState9.LanguageID = "";
            this.btnState9.Location = new System.Drawing.Point(1, 189);
            this.btnState9.Margin = new System.Windows.Forms.Padding(1);
            this.btnState9.Name = "btnState9";
            this.btnState9.Size = new System.Drawing.Size(106, 92);
            this.btnState9.TabIndex = 421;
            this.btnState9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState9.UseVisualStyleBackColor = true;
            this.btnState9.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState8
            // 
            this.btnState8.BackColor = System.Drawing.Color.Transparent;
            this.btnState8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState8.BackgroundImage")));
            this.btnState8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState8.CheckedForeColor = System.Drawing.Color.White;
            this.btnState8.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState8.Enabled = false;
            this.btnState8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState8.LanguageID = "";
            this.btnState8.Location = new System.Drawing.Point(325, 95);
            this.btnState8.Margin = new System.Windows.Forms.Padding(1);
            this.btnState8.Name = "btnState8";
            this.btnState8.Size = new System.Drawing.Size(109, 92);
            this.btnState8.TabIndex = 420;
            this.btnState8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState8.UseVisualStyleBackColor = true;
            this.btnState8.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState7
            // 
            this.btnState7.BackColor = System.Drawing.Color.Transparent;
            this.btnState7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState7.BackgroundImage")));
            this.btnState7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState7.CheckedForeColor = System.Drawing.Color.White;
            this.btnState7.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState7.Enabled = false;
            this.btnState7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState7.LanguageID = "";
            this.btnState7.Location = new System.Drawing.Point(217, 95);
            this.btnState7.Margin = new System.Windows.Forms.Padding(1);
            this.btnState7.Name = "btnState7";
            this.btnState7.Size = new System.Drawing.Size(106, 92);
            this.btnState7.TabIndex = 419;
            this.btnState7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState7.UseVisualStyleBackColor = true;
            this.btnState7.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState6
            // 
            this.btnState6.BackColor = System.Drawing.Color.Transparent;
            this.btnState6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState6.BackgroundImage")));
            this.btnState6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState6.CheckedForeColor = System.Drawing.Color.White;
            this.btnState6.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState6.Enabled = false;
            this.btnState6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState6.LanguageID = "";
            this.btnState6.Location = new System.Drawing.Point(109, 95);
            this.btnState6.Margin = new System.Windows.Forms.Padding(1);
            this.btnState6.Name = "btnState6";
            this.btnState6.Size = new System.Drawing.Size(106, 92);
            this.btnState6.TabIndex = 418;
            this.btnState6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState6.UseVisualStyleBackColor = true;
            this.btnState6.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState5
            // 
            this.btnState5.BackColor = System.Drawing.Color.Transparent;
            this.btnState5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState5.BackgroundImage")));
            this.btnState5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState5.CheckedForeColor = System.Drawing.Color.White;
            this.btnState5.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState5.Enabled = false;
            this.btnState5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState5.LanguageID = "";
            this.btnState5.Location = new System.Drawing.Point(1, 95);
            this.btnState5.Margin = new System.Windows.Forms.Padding(1);
            this.btnState5.Name = "btnState5";
            this.btnState5.Size = new System.Drawing.Size(106, 92);
            this.btnState5.TabIndex = 417;
            this.btnState5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState5.UseVisualStyleBackColor = true;
            this.btnState5.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState4
            // 
            this.btnState4.BackColor = System.Drawing.Color.Transparent;
            this.btnState4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState4.BackgroundImage")));
            this.btnState4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState4.CheckedForeColor = System.Drawing.Color.White;
            this.btnState4.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState4.Enabled = false;
            this.btnState4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState4.LanguageID = "";
            this.btnState4.Location = new System.Drawing.Point(325, 1);
            this.btnState4.Margin = new System.Windows.Forms.Padding(1);
            this.btnState4.Name = "btnState4";
            this.btnState4.Size = new System.Drawing.Size(109, 92);
            this.btnState4.TabIndex = 416;
            this.btnState4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState4.UseVisualStyleBackColor = true;
            this.btnState4.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState3
            // 
            this.btnState3.BackColor = System.Drawing.Color.Transparent;
            this.btnState3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState3.BackgroundImage")));
            this.btnState3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState3.CheckedForeColor = System.Drawing.Color.White;
            this.btnState3.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState3.Enabled = false;
            this.btnState3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState3.LanguageID = "";
            this.btnState3.Location = new System.Drawing.Point(217, 1);
            this.btnState3.Margin = new System.Windows.Forms.Padding(1);
            this.btnState3.Name = "btnState3";
            this.btnState3.Size = new System.Drawing.Size(106, 92);
            this.btnState3.TabIndex = 415;
            this.btnState3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState3.UseVisualStyleBackColor = true;
            this.btnState3.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState2
            // 
            this.btnState2.BackColor = System.Drawing.Color.Transparent;
            this.btnState2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState2.BackgroundImage")));
            this.btnState2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState2.CheckedForeColor = System.Drawing.Color.White;
            this.btnState2.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState2.Enabled = false;
            this.btnState2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState2.LanguageID = "";
            this.btnState2.Location = new System.Drawing.Point(109, 1);
            this.btnState2.Margin = new System.Windows.Forms.Padding(1);
            this.btnState2.Name = "btnState2";
            this.btnState2.Size = new System.Drawing.Size(106, 92);
            this.btnState2.TabIndex = 414;
            this.btnState2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState2.UseVisualStyleBackColor = true;
            this.btnState2.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // btnState1
            // 
            this.btnState1.BackColor = System.Drawing.Color.Transparent;
            this.btnState1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnState1.BackgroundImage")));
            this.btnState1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnState1.CheckedForeColor = System.Drawing.Color.White;
            this.btnState1.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnState1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState1.Enabled = false;
            this.btnState1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnState1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnState1.LanguageID = "";
            this.btnState1.Location = new System.Drawing.Point(1, 1);
            this.btnState1.Margin = new System.Windows.Forms.Padding(1);
            this.btnState1.Name = "btnState1";
            this.btnState1.Size = new System.Drawing.Size(106, 92);
            this.btnState1.TabIndex = 413;
            this.btnState1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnState1.UseVisualStyleBackColor = true;
            this.btnState1.CheckedChanged += new System.EventHandler(this.btnState_CheckedChanged);
            // 
            // txtState
            // 
            this.txtState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtState.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Location = new System.Drawing.Point(467, 44);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(221, 30);
            this.txtState.TabIndex = 0;
            this.txtState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtState_KeyPress);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(457, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 367;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(464, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(228, 21);
            this.label3.TabIndex = 366;
            this.label3.Tag = "1265";
            this.label3.Text = "State";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 32);
            this.label1.TabIndex = 453;
            this.label1.Tag = "1265";
            this.label1.Text = "State";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(654, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 458;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(600, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 457;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(657, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 454;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_STATE_ADD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(720, 540);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_STATE_ADD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.tlpMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.TextBox txtState;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSTableLayoutPanel tlpMenu;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState16;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState15;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState14;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState13;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState12;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState11;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState10;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState9;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState8;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState7;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState6;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState5;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState4;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState3;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState2;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnState1;
        private System.Windows.Forms.TextBox txtDesc;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
    }
}
