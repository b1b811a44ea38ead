namespace POPs.ORDER
{
    partial class F_ORD_MODI_USER_SELECT_N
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_MODI_USER_SELECT_N));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlDefault = new System.Windows.Forms.Panel();
            this.tbPanel_AddTYPE = new ZENMETOR.Util.POSPanel();
            this.btnADDTYPE20 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE19 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE18 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE17 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE16 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE15 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE14 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE13 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE12 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE11 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE10 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnADDTYPE1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.pnlCenter.SuspendLayout();
            this.pnlDefault.SuspendLayout();
            this.tbPanel_AddTYPE.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(647, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 42);
            this.btnClose.TabIndex = 450;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(477, 32);
            this.label1.TabIndex = 452;
            this.label1.Tag = "";
            this.label1.Text = "Select Additional Item";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.pnlDefault);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Location = new System.Drawing.Point(2, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(705, 329);
            this.pnlCenter.TabIndex = 453;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Controls.Add(this.tbPanel_AddTYPE);
            this.pnlDefault.Controls.Add(this.btnDown);
            this.pnlDefault.Controls.Add(this.btnUp);
            this.pnlDefault.Location = new System.Drawing.Point(21, 49);
            this.pnlDefault.Name = "pnlDefault";
            this.pnlDefault.Size = new System.Drawing.Size(662, 244);
            this.pnlDefault.TabIndex = 20027;
            // 
            // tbPanel_AddTYPE
            // 
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE20);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE19);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE18);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE17);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE16);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE15);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE14);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE13);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE12);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE11);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE10);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE9);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE8);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE7);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE6);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE5);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE4);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE3);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE2);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE1);
            this.tbPanel_AddTYPE.Location = new System.Drawing.Point(3, 0);
            this.tbPanel_AddTYPE.Name = "tbPanel_AddTYPE";
            this.tbPanel_AddTYPE.Size = new System.Drawing.Size(591, 242);
            this.tbPanel_AddTYPE.TabIndex = 238;
            // 
            // btnADDTYPE20
            // 
            this.btnADDTYPE20.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE20.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE20.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE20.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE20.LanguageID = "";
            this.btnADDTYPE20.Location = new System.Drawing.Point(474, 181);
            this.btnADDTYPE20.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE20.Name = "btnADDTYPE20";
            this.btnADDTYPE20.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE20.TabIndex = 431;
            this.btnADDTYPE20.TabStop = true;
            this.btnADDTYPE20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE20.UseVisualStyleBackColor = true;
            this.btnADDTYPE20.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE19
            // 
            this.btnADDTYPE19.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE19.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE19.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE19.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE19.LanguageID = "";
            this.btnADDTYPE19.Location = new System.Drawing.Point(356, 181);
            this.btnADDTYPE19.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE19.Name = "btnADDTYPE19";
            this.btnADDTYPE19.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE19.TabIndex = 430;
            this.btnADDTYPE19.TabStop = true;
            this.btnADDTYPE19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE19.UseVisualStyleBackColor = true;
            this.btnADDTYPE19.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE18
            // 
            this.btnADDTYPE18.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE18.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE18.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE18.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE18.LanguageID = "";
            this.btnADDTYPE18.Location = new System.Drawing.Point(238, 181);
            this.btnADDTYPE18.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE18.Name = "btnADDTYPE18";
            this.btnADDTYPE18.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE18.TabIndex = 429;
            this.btnADDTYPE18.TabStop = true;
            this.btnADDTYPE18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE18.UseVisualStyleBackColor = true;
            this.btnADDTYPE18.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE17
            // 
            this.btnADDTYPE17.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE17.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE17.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE17.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE17.LanguageID = "";
            this.btnADDTYPE17.Location = new System.Drawing.Point(120, 181);
            this.btnADDTYPE17.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE17.Name = "btnADDTYPE17";
            this.btnADDTYPE17.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE17.TabIndex = 428;
            this.btnADDTYPE17.TabStop = true;
            this.btnADDTYPE17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE17.UseVisualStyleBackColor = true;
            this.btnADDTYPE17.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE16
            // 
            this.btnADDTYPE16.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE16.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE16.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE16.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE16.LanguageID = "";
            this.btnADDTYPE16.Location = new System.Drawing.Point(2, 181);
            this.btnADDTYPE16.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE16.Name = "btnADDTYPE16";
            this.btnADDTYPE16.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE16.TabIndex = 427;
            this.btnADDTYPE16.TabStop = true;
            this.btnADDTYPE16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE16.UseVisualStyleBackColor = true;
            this.btnADDTYPE16.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE15
            // 
            this.btnADDTYPE15.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE15.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE15.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE15.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE15.LanguageID = "";
            this.btnADDTYPE15.Location = new System.Drawing.Point(474, 121);
            this.btnADDTYPE15.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE15.Name = "btnADDTYPE15";
            this.btnADDTYPE15.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE15.TabIndex = 426;
            this.btnADDTYPE15.TabStop = true;
            this.btnADDTYPE15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE15.UseVisualStyleBackColor = true;
            this.btnADDTYPE15.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE14
            // 
            this.btnADDTYPE14.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE14.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE14.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE14.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE14.LanguageID = "";
            this.btnADDTYPE14.Location = new System.Drawing.Point(356, 121);
            this.btnADDTYPE14.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE14.Name = "btnADDTYPE14";
            this.btnADDTYPE14.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE14.TabIndex = 425;
            this.btnADDTYPE14.TabStop = true;
            this.btnADDTYPE14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE14.UseVisualStyleBackColor = true;
            this.btnADDTYPE14.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE13
            // 
            this.btnADDTYPE13.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE13.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE13.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE13.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE13.LanguageID = "";
            this.btnADDTYPE13.Location = new System.Drawing.Point(238, 121);
            this.btnADDTYPE13.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE13.Name = "btnADDTYPE13";
            this.btnADDTYPE13.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE13.TabIndex = 424;
            this.btnADDTYPE13.TabStop = true;
            this.btnADDTYPE13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE13.UseVisualStyleBackColor = true;
            this.btnADDTYPE13.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE12
            // 
            this.btnADDTYPE12.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE12.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE12.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE12.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE12.LanguageID = "";
            this.btnADDTYPE12.Location = new System.Drawing.Point(120, 121);
            this.btnADDTYPE12.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE12.Name = "btnADDTYPE12";
            this.btnADDTYPE12.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE12.TabIndex = 423;
            this.btnADDTYPE12.TabStop = true;
            this.btnADDTYPE12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE12.UseVisualStyleBackColor = true;
            this.btnADDTYPE12.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE11
            // 
            this.btnADDTYPE11.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE11.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE11.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE11.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE11.LanguageID = "";
            this.btnADDTYPE11.Location = new System.Drawing.Point(2, 121);
            this.btnADDTYPE11.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE11.Name = "btnADDTYPE11";
            this.btnADDTYPE11.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE11.TabIndex = 422;
            this.btnADDTYPE11.TabStop = true;
            this.btnADDTYPE11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE11.UseVisualStyleBackColor = true;
            this.btnADDTYPE11.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE10
            // 
            this.btnADDTYPE10.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE10.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE10.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE10.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE10.LanguageID = "";
            this.btnADDTYPE10.Location = new System.Drawing.Point(474, 61);
            this.btnADDTYPE10.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE10.Name = "btnADDTYPE10";
            this.btnADDTYPE10.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE10.TabIndex = 421;
            this.btnADDTYPE10.TabStop = true;
            this.btnADDTYPE10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE10.UseVisualStyleBackColor = true;
            this.btnADDTYPE10.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE9
            // 
            this.btnADDTYPE9.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE9.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE9.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE9.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE9.LanguageID = "";
            this.btnADDTYPE9.Location = new System.Drawing.Point(356, 61);
            this.btnADDTYPE9.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE9.Name = "btnADDTYPE9";
            this.btnADDTYPE9.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE9.TabIndex = 420;
            this.btnADDTYPE9.TabStop = true;
            this.btnADDTYPE9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE9.UseVisualStyleBackColor = true;
            this.btnADDTYPE9.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE8
            // 
            this.btnADDTYPE8.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE8.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE8.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE8.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE8.LanguageID = "";
            this.btnADDTYPE8.Location = new System.Drawing.Point(238, 61);
            this.btnADDTYPE8.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE8.Name = "btnADDTYPE8";
            this.btnADDTYPE8.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE8.TabIndex = 419;
            this.btnADDTYPE8.TabStop = true;
            this.btnADDTYPE8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE8.UseVisualStyleBackColor = true;
            this.btnADDTYPE8.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE7
            // 
            this.btnADDTYPE7.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE7.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE7.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE7.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE7.LanguageID = "";
            this.btnADDTYPE7.Location = new System.Drawing.Point(120, 61);
            this.btnADDTYPE7.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE7.Name = "btnADDTYPE7";
            this.btnADDTYPE7.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE7.TabIndex = 418;
            this.btnADDTYPE7.TabStop = true;
            this.btnADDTYPE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE7.UseVisualStyleBackColor = true;
            this.btnADDTYPE7.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE6
            // 
            this.btnADDTYPE6.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE6.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE6.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE6.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE6.LanguageID = "";
            this.btnADDTYPE6.Location = new System.Drawing.Point(2, 61);
            this.btnADDTYPE6.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE6.Name = "btnADDTYPE6";
            this.btnADDTYPE6.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE6.TabIndex = 417;
            this.btnADDTYPE6.TabStop = true;
            this.btnADDTYPE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE6.UseVisualStyleBackColor = true;
            this.btnADDTYPE6.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE5
            // 
            this.btnADDTYPE5.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE5.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE5.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE5.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE5.LanguageID = "";
            this.btnADDTYPE5.Location = new System.Drawing.Point(474, 1);
            this.btnADDTYPE5.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE5.Name = "btnADDTYPE5";
            this.btnADDTYPE5.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE5.TabIndex = 416;
            this.btnADDTYPE5.TabStop = true;
            this.btnADDTYPE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE5.UseVisualStyleBackColor = true;
            this.btnADDTYPE5.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE4
            // 
            this.btnADDTYPE4.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE4.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE4.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE4.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE4.LanguageID = "";
            this.btnADDTYPE4.Location = new System.Drawing.Point(356, 1);
            this.btnADDTYPE4.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE4.Name = "btnADDTYPE4";
            this.btnADDTYPE4.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE4.TabIndex = 415;
            this.btnADDTYPE4.TabStop = true;
            this.btnADDTYPE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE4.UseVisualStyleBackColor = true;
            this.btnADDTYPE4.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE3
            // 
            this.btnADDTYPE3.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE3.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE3.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE3.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE3.LanguageID = "";
            this.btnADDTYPE3.Location = new System.Drawing.Point(238, 1);
            this.btnADDTYPE3.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE3.Name = "btnADDTYPE3";
            this.btnADDTYPE3.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE3.TabIndex = 414;
            this.btnADDTYPE3.TabStop = true;
            this.btnADDTYPE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE3.UseVisualStyleBackColor = true;
            this.btnADDTYPE3.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE2
            // 
            this.btnADDTYPE2.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE2.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE2.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE2.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE2.LanguageID = "";
            this.btnADDTYPE2.Location = new System.Drawing.Point(120, 1);
            this.btnADDTYPE2.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE2.Name = "btnADDTYPE2";
            this.btnADDTYPE2.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE2.TabIndex = 413;
            this.btnADDTYPE2.TabStop = true;
            this.btnADDTYPE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE2.UseVisualStyleBackColor = true;
            this.btnADDTYPE2.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnADDTYPE1
            // 
            this.btnADDTYPE1.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE1.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnADDTYPE1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnADDTYPE1.CheckedForeColor = System.Drawing.Color.White;
            this.btnADDTYPE1.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnADDTYPE1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADDTYPE1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.btnADDTYPE1.LanguageID = "";
            this.btnADDTYPE1.Location = new System.Drawing.Point(2, 1);
            this.btnADDTYPE1.Margin = new System.Windows.Forms.Padding(1);
            this.btnADDTYPE1.Name = "btnADDTYPE1";
            this.btnADDTYPE1.Size = new System.Drawing.Size(116, 58);
            this.btnADDTYPE1.TabIndex = 412;
            this.btnADDTYPE1.TabStop = true;
            this.btnADDTYPE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE1.UseVisualStyleBackColor = true;
            this.btnADDTYPE1.CheckedChanged += new System.EventHandler(this.btnADDTYPE1_CheckedChanged);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(600, 181);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 410;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(600, 121);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 409;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(10, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 20029;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Transparent;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(20, 24);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(196, 22);
            this.posLabel2.TabIndex = 20028;
            this.posLabel2.Tag = "1215";
            this.posLabel2.Text = "Modifier Additional Item";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(705, 17);
            this.pnlCenterTop.TabIndex = 20048;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(671, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(688, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 312);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(705, 17);
            this.posPanel4.TabIndex = 20049;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(671, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(688, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 295);
            this.posPanel8.TabIndex = 20050;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(688, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 295);
            this.posPanel9.TabIndex = 20051;
            // 
            // F_ORD_MODI_USER_SELECT_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(709, 378);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ORD_MODI_USER_SELECT_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlDefault.ResumeLayout(false);
            this.tbPanel_AddTYPE.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private System.Windows.Forms.Panel pnlDefault;
        private ZENMETOR.Util.POSPanel tbPanel_AddTYPE;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE10;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE9;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE8;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE7;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE6;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE5;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE4;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE3;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE2;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE15;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE14;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE13;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE12;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE11;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE20;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE19;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE18;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE17;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton btnADDTYPE16;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel9;
    }
}
