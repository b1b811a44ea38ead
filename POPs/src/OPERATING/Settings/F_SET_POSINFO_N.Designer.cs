namespace POPs.OPERATING.Settings
{
    partial class F_SET_POSINFO_N
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_POSINFO_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel2 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.tlpUsedFor = new ZENMETOR.Util.POSTableLayoutPanel();
            this.rbnUsed6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbnUsed5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbnUsed4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbnUsed3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbnUsed2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbnUsed1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.tlpDefault = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnCP1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.tpLanguage = new ZENMETOR.Util.POSTableLayoutPanel();
            this.rbnSecond = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbnMenu = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.txtPosName = new ZENMETOR.Util.POSTextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnRelease = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pbPanel2.SuspendLayout();
            this.tlpUsedFor.SuspendLayout();
            this.tlpDefault.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.tpLanguage.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "1452";
            this.label1.Text = "POS Info";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnRelease);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel2);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(701, 495);
            this.pnlCenter.TabIndex = 331;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(561, 422);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbPanel2
            // 
            this.pbPanel2.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel2.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel2.Controls.Add(this.tlpUsedFor);
            this.pbPanel2.Controls.Add(this.label14);
            this.pbPanel2.Controls.Add(this.tlpDefault);
            this.pbPanel2.Controls.Add(this.label11);
            this.pbPanel2.Controls.Add(this.label17);
            this.pbPanel2.Controls.Add(this.label16);
            this.pbPanel2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel2.LineWidth = 1F;
            this.pbPanel2.Location = new System.Drawing.Point(27, 163);
            this.pbPanel2.Name = "pbPanel2";
            this.pbPanel2.Radius = 0;
            this.pbPanel2.Size = new System.Drawing.Size(520, 317);
            this.pbPanel2.TabIndex = 385;
            // 
            // tlpUsedFor
            // 
            this.tlpUsedFor.AutoSize = true;
            this.tlpUsedFor.ColumnCount = 2;
            this.tlpUsedFor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsedFor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpUsedFor.Controls.Add(this.rbnUsed6, 0, 3);
            this.tlpUsedFor.Controls.Add(this.rbnUsed5, 0, 1);
            this.tlpUsedFor.Controls.Add(this.rbnUsed4, 1, 0);
            this.tlpUsedFor.Controls.Add(this.rbnUsed3, 0, 2);
            this.tlpUsedFor.Controls.Add(this.rbnUsed2, 0, 1);
            this.tlpUsedFor.Controls.Add(this.rbnUsed1, 0, 0);
            this.tlpUsedFor.Location = new System.Drawing.Point(22, 42);
            this.tlpUsedFor.Name = "tlpUsedFor";
            this.tlpUsedFor.RowCount = 4;
            this.tlpUsedFor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUsedFor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUsedFor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUsedFor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUsedFor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpUsedFor.Size = new System.Drawing.Size(266, 256);
            this.tlpUsedFor.TabIndex = 387;
            // 
            // rbnUsed6
            // 
            this.rbnUsed6.BackColor = System.Drawing.Color.Transparent;
            this.rbnUsed6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.rbnUsed6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.rbnUsed6.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbnUsed6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnUsed6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed6.GradientValue = 35;
            this.rbnUsed6.LanguageID = "6153";
            this.rbnUsed6.Location = new System.Drawing.Point(3, 195);
            this.rbnUsed6.Name = "rbnUsed6";
            this.rbnUsed6.PressedSumColor = 7;
            this.rbnUsed6.Radius = 0;
            this.rbnUsed6.Size = new System.Drawing.Size(127, 58);
            this.rbnUsed6.TabIndex = 390;
            this.rbnUsed6.TabStop = true;
            this.rbnUsed6.Tag = "";
            this.rbnUsed6.Text = "Call Center Server";
            this.rbnUsed6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnUsed6.UseVisualStyleBackColor = true;
            this.rbnUsed6.CheckedChanged += new System.EventHandler(this.rbnUsedFor_CheckedChanged);
            // 
            // rbnUsed5
            // 
            this.rbnUsed5.BackColor = System.Drawing.Color.Transparent;
            this.rbnUsed5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.rbnUsed5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.rbnUsed5.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbnUsed5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnUsed5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed5.GradientValue = 35;
            this.rbnUsed5.LanguageID = "6130";
            this.rbnUsed5.Location = new System.Drawing.Point(136, 67);
            this.rbnUsed5.Name = "rbnUsed5";
            this.rbnUsed5.PressedSumColor = 7;
            this.rbnUsed5.Radius = 0;
            this.rbnUsed5.Size = new System.Drawing.Size(127, 58);
            this.rbnUsed5.TabIndex = 389;
            this.rbnUsed5.TabStop = true;
            this.rbnUsed5.Tag = "";
            this.rbnUsed5.Text = "KDS (Waiter)";
            this.rbnUsed5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnUsed5.UseVisualStyleBackColor = true;
            this.rbnUsed5.CheckedChanged += new System.EventHandler(this.rbnUsedFor_CheckedChanged);
            // 
            // rbnUsed4
            // 
            this.rbnUsed4.BackColor = System.Drawing.Color.Transparent;
            this.rbnUsed4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.rbnUsed4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.rbnUsed4.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbnUsed4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnUsed4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed4.GradientValue = 35;
            this.rbnUsed4.LanguageID = "6129";
            this.rbnUsed4.Location = new System.Drawing.Point(136, 3);
            this.rbnUsed4.Name = "rbnUsed4";
            this.rbnUsed4.PressedSumColor = 7;
            this.rbnUsed4.Radius = 0;
            this.rbnUsed4.Size = new System.Drawing.Size(127, 58);
            this.rbnUsed4.TabIndex = 388;
            this.rbnUsed4.TabStop = true;
            this.rbnUsed4.Tag = "";
            this.rbnUsed4.Text = "KDS (Kitchen)";
            this.rbnUsed4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnUsed4.UseVisualStyleBackColor = true;
            this.rbnUsed4.CheckedChanged += new System.EventHandler(this.rbnUsedFor_CheckedChanged);
            // 
            // rbnUsed3
            // 
            this.rbnUsed3.BackColor = System.Drawing.Color.Transparent;
            this.rbnUsed3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.rbnUsed3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.rbnUsed3.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbnUsed3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnUsed3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed3.GradientValue = 35;
            this.rbnUsed3.LanguageID = "1352";
            this.rbnUsed3.Location = new System.Drawing.Point(3, 131);
            this.rbnUsed3.Name = "rbnUsed3";
            this.rbnUsed3.PressedSumColor = 7;
            this.rbnUsed3.Radius = 0;
            this.rbnUsed3.Size = new System.Drawing.Size(127, 58);
            this.rbnUsed3.TabIndex = 387;
            this.rbnUsed3.TabStop = true;
            this.rbnUsed3.Tag = "";
            this.rbnUsed3.Text = "Table Assign Manager";
            this.rbnUsed3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnUsed3.UseVisualStyleBackColor = true;
            this.rbnUsed3.CheckedChanged += new System.EventHandler(this.rbnUsedFor_CheckedChanged);
            // 
            // rbnUsed2
            // 
            this.rbnUsed2.BackColor = System.Drawing.Color.Transparent;
            this.rbnUsed2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.rbnUsed2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.rbnUsed2.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbnUsed2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnUsed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed2.GradientValue = 35;
            this.rbnUsed2.LanguageID = "1351";
            this.rbnUsed2.Location = new System.Drawing.Point(3, 67);
            this.rbnUsed2.Name = "rbnUsed2";
            this.rbnUsed2.PressedSumColor = 7;
            this.rbnUsed2.Radius = 0;
            this.rbnUsed2.Size = new System.Drawing.Size(127, 58);
            this.rbnUsed2.TabIndex = 386;
            this.rbnUsed2.TabStop = true;
            this.rbnUsed2.Tag = "";
            this.rbnUsed2.Text = "Waiter Station";
            this.rbnUsed2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnUsed2.UseVisualStyleBackColor = true;
            this.rbnUsed2.CheckedChanged += new System.EventHandler(this.rbnUsedFor_CheckedChanged);
            // 
            // rbnUsed1
            // 
            this.rbnUsed1.BackColor = System.Drawing.Color.Transparent;
            this.rbnUsed1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.rbnUsed1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.rbnUsed1.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbnUsed1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnUsed1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnUsed1.GradientValue = 35;
            this.rbnUsed1.LanguageID = "1350";
            this.rbnUsed1.Location = new System.Drawing.Point(3, 3);
            this.rbnUsed1.Name = "rbnUsed1";
            this.rbnUsed1.PressedSumColor = 7;
            this.rbnUsed1.Radius = 0;
            this.rbnUsed1.Size = new System.Drawing.Size(127, 58);
            this.rbnUsed1.TabIndex = 385;
            this.rbnUsed1.TabStop = true;
            this.rbnUsed1.Tag = "";
            this.rbnUsed1.Text = "Counter";
            this.rbnUsed1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnUsed1.UseVisualStyleBackColor = true;
            this.rbnUsed1.CheckedChanged += new System.EventHandler(this.rbnUsedFor_CheckedChanged);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(315, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(154, 21);
            this.label14.TabIndex = 382;
            this.label14.Tag = "1717";
            this.label14.Text = "Default table group";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpDefault
            // 
            this.tlpDefault.ColumnCount = 2;
            this.tlpDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDefault.Controls.Add(this.btnCP1, 0, 0);
            this.tlpDefault.Controls.Add(this.btnCP2, 1, 0);
            this.tlpDefault.Controls.Add(this.btnCP3, 0, 1);
            this.tlpDefault.Controls.Add(this.btnCP4, 1, 1);
            this.tlpDefault.Controls.Add(this.btnCP5, 0, 2);
            this.tlpDefault.Controls.Add(this.btnCP6, 1, 2);
            this.tlpDefault.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpDefault.Location = new System.Drawing.Point(315, 42);
            this.tlpDefault.Name = "tlpDefault";
            this.tlpDefault.RowCount = 3;
            this.tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDefault.Size = new System.Drawing.Size(182, 192);
            this.tlpDefault.TabIndex = 384;
            // 
            // btnCP1
            // 
            this.btnCP1.BackColor = System.Drawing.Color.Transparent;
            this.btnCP1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP1.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP1.Enabled = false;
            this.btnCP1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP1.GradientValue = 35;
            this.btnCP1.LanguageID = "";
            this.btnCP1.Location = new System.Drawing.Point(3, 3);
            this.btnCP1.Name = "btnCP1";
            this.btnCP1.PressedSumColor = 7;
            this.btnCP1.Radius = 0;
            this.btnCP1.Size = new System.Drawing.Size(85, 58);
            this.btnCP1.TabIndex = 384;
            this.btnCP1.TabStop = true;
            this.btnCP1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP1.UseVisualStyleBackColor = true;
            this.btnCP1.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP2
            // 
            this.btnCP2.BackColor = System.Drawing.Color.Transparent;
            this.btnCP2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP2.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP2.Enabled = false;
            this.btnCP2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP2.GradientValue = 35;
            this.btnCP2.LanguageID = "";
            this.btnCP2.Location = new System.Drawing.Point(94, 3);
            this.btnCP2.Name = "btnCP2";
            this.btnCP2.PressedSumColor = 7;
            this.btnCP2.Radius = 0;
            this.btnCP2.Size = new System.Drawing.Size(85, 58);
            this.btnCP2.TabIndex = 1;
            this.btnCP2.TabStop = true;
            this.btnCP2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP2.UseVisualStyleBackColor = true;
            this.btnCP2.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP3
            // 
            this.btnCP3.BackColor = System.Drawing.Color.Transparent;
            this.btnCP3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP3.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP3.Enabled = false;
            this.btnCP3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP3.GradientValue = 35;
            this.btnCP3.LanguageID = "";
            this.btnCP3.Location = new System.Drawing.Point(3, 67);
            this.btnCP3.Name = "btnCP3";
            this.btnCP3.PressedSumColor = 7;
            this.btnCP3.Radius = 0;
            this.btnCP3.Size = new System.Drawing.Size(85, 58);
            this.btnCP3.TabIndex = 2;
            this.btnCP3.TabStop = true;
            this.btnCP3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP3.UseVisualStyleBackColor = true;
            this.btnCP3.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP4
            // 
            this.btnCP4.BackColor = System.Drawing.Color.Transparent;
            this.btnCP4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP4.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP4.Enabled = false;
            this.btnCP4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP4.GradientValue = 35;
            this.btnCP4.LanguageID = "";
            this.btnCP4.Location = new System.Drawing.Point(94, 67);
            this.btnCP4.Name = "btnCP4";
            this.btnCP4.PressedSumColor = 7;
            this.btnCP4.Radius = 0;
            this.btnCP4.Size = new System.Drawing.Size(85, 58);
            this.btnCP4.TabIndex = 3;
            this.btnCP4.TabStop = true;
            this.btnCP4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP4.UseVisualStyleBackColor = true;
            this.btnCP4.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP5
            // 
            this.btnCP5.BackColor = System.Drawing.Color.Transparent;
            this.btnCP5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP5.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP5.Enabled = false;
            this.btnCP5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP5.GradientValue = 35;
            this.btnCP5.LanguageID = "";
            this.btnCP5.Location = new System.Drawing.Point(3, 131);
            this.btnCP5.Name = "btnCP5";
            this.btnCP5.PressedSumColor = 7;
            this.btnCP5.Radius = 0;
            this.btnCP5.Size = new System.Drawing.Size(85, 58);
            this.btnCP5.TabIndex = 4;
            this.btnCP5.TabStop = true;
            this.btnCP5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP5.UseVisualStyleBackColor = true;
            this.btnCP5.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP6
            // 
            this.btnCP6.BackColor = System.Drawing.Color.Transparent;
            this.btnCP6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP6.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP6.Enabled = false;
            this.btnCP6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnCP6.GradientValue = 35;
            this.btnCP6.LanguageID = "";
            this.btnCP6.Location = new System.Drawing.Point(94, 131);
            this.btnCP6.Name = "btnCP6";
            this.btnCP6.PressedSumColor = 7;
            this.btnCP6.Radius = 0;
            this.btnCP6.Size = new System.Drawing.Size(85, 58);
            this.btnCP6.TabIndex = 5;
            this.btnCP6.TabStop = true;
            this.btnCP6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP6.UseVisualStyleBackColor = true;
            this.btnCP6.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(305, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 383;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(12, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(4, 4);
            this.label17.TabIndex = 350;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(19, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(119, 21);
            this.label16.TabIndex = 349;
            this.label16.Tag = "1422";
            this.label16.Text = "Used For";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.tpLanguage);
            this.pbPanel.Controls.Add(this.txtPosName);
            this.pbPanel.Controls.Add(this.label4);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.Controls.Add(this.label5);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(27, 9);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(520, 148);
            this.pbPanel.TabIndex = 384;
            // 
            // tpLanguage
            // 
            this.tpLanguage.ColumnCount = 2;
            this.tpLanguage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpLanguage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpLanguage.Controls.Add(this.rbnSecond, 1, 0);
            this.tpLanguage.Controls.Add(this.rbnMenu, 0, 0);
            this.tpLanguage.Location = new System.Drawing.Point(22, 70);
            this.tpLanguage.Name = "tpLanguage";
            this.tpLanguage.RowCount = 1;
            this.tpLanguage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpLanguage.Size = new System.Drawing.Size(324, 63);
            this.tpLanguage.TabIndex = 386;
            // 
            // rbnSecond
            // 
            this.rbnSecond.BackColor = System.Drawing.Color.Transparent;
            this.rbnSecond.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.rbnSecond.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.rbnSecond.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbnSecond.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnSecond.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnSecond.GradientValue = 35;
            this.rbnSecond.LanguageID = "1108";
            this.rbnSecond.Location = new System.Drawing.Point(165, 3);
            this.rbnSecond.Name = "rbnSecond";
            this.rbnSecond.PressedSumColor = 7;
            this.rbnSecond.Radius = 0;
            this.rbnSecond.Size = new System.Drawing.Size(156, 57);
            this.rbnSecond.TabIndex = 0;
            this.rbnSecond.TabStop = true;
            this.rbnSecond.Text = "Secondary Name";
            this.rbnSecond.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnSecond.UseVisualStyleBackColor = true;
            this.rbnSecond.CheckedChanged += new System.EventHandler(this.rbnMenuLanguage_CheckedChanged);
            // 
            // rbnMenu
            // 
            this.rbnMenu.BackColor = System.Drawing.Color.Transparent;
            this.rbnMenu.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.rbnMenu.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.rbnMenu.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbnMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.rbnMenu.GradientValue = 35;
            this.rbnMenu.LanguageID = "1103";
            this.rbnMenu.Location = new System.Drawing.Point(3, 3);
            this.rbnMenu.Name = "rbnMenu";
            this.rbnMenu.PressedSumColor = 7;
            this.rbnMenu.Radius = 0;
            this.rbnMenu.Size = new System.Drawing.Size(156, 57);
            this.rbnMenu.TabIndex = 385;
            this.rbnMenu.TabStop = true;
            this.rbnMenu.Text = "Menu Name";
            this.rbnMenu.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbnMenu.UseVisualStyleBackColor = true;
            this.rbnMenu.CheckedChanged += new System.EventHandler(this.rbnMenuLanguage_CheckedChanged);
            // 
            // txtPosName
            // 
            this.txtPosName.BASDCODE = "";
            this.txtPosName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPosName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtPosName.Location = new System.Drawing.Point(187, 13);
            this.txtPosName.MaxLength = 16;
            this.txtPosName.Name = "txtPosName";
            this.txtPosName.NoEnter = false;
            this.txtPosName.Size = new System.Drawing.Size(159, 30);
            this.txtPosName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(12, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 383;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 350;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(19, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 21);
            this.label3.TabIndex = 349;
            this.label3.Tag = "1416";
            this.label3.Text = "POS Name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(19, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(154, 21);
            this.label5.TabIndex = 382;
            this.label5.Tag = "2057";
            this.label5.Text = "Menu Language";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(10, 555);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(701, 55);
            this.posPanel11.TabIndex = 357;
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
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(627, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5653";
            this.lblMessage.Text = "You may set up the basic information for POS.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(660, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(657, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 443;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(603, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 442;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnRelease
            // 
            this.btnRelease.BackColor = System.Drawing.Color.Transparent;
            this.btnRelease.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnRelease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelease.DisableForeColor = System.Drawing.Color.White;
            this.btnRelease.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnRelease.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRelease.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnRelease.LanguageID = "6230";
            this.btnRelease.Location = new System.Drawing.Point(561, 358);
            this.btnRelease.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRelease.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new System.Drawing.Size(116, 58);
            this.btnRelease.TabIndex = 412;
            this.btnRelease.Text = "Release POS ID";
            this.btnRelease.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRelease.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRelease_MouseClick);
            // 
            // F_SET_POSINFO_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(721, 620);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_POSINFO_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_POSINFO_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pbPanel2.ResumeLayout(false);
            this.pbPanel2.PerformLayout();
            this.tlpUsedFor.ResumeLayout(false);
            this.tlpDefault.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.tpLanguage.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSTextBox txtPosName;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label11;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label16;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbnMenu;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP1;
        private ZENMETOR.Util.POSTableLayoutPanel tlpDefault;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP6;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP5;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP4;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP3;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP2;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbnSecond;
        private ZENMETOR.Util.POSTableLayoutPanel tpLanguage;
        private ZENMETOR.Util.POSTableLayoutPanel tlpUsedFor;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbnUsed1;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbnUsed3;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbnUsed2;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbnUsed4;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbnUsed6;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbnUsed5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRelease;
    }
}
