namespace POPs.OPERATING.Settings
{
    partial class F_SET_LANGUAGE_N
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_LANGUAGE_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboLanguageList = new System.Windows.Forms.ComboBox();
            this.lblPreferredLanguage = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlDetails = new ZENMETOR.Util.POSPanel();
            this.pbLineTextPanel3 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.rdoWindowsKeyboard = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoPopsKeyboard = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.cboKeyboardLayout = new System.Windows.Forms.ComboBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lblKeyboardLayout = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.pbLineTextPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.pnlDetails);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.cboLanguageList);
            this.pnlCenter.Controls.Add(this.lblPreferredLanguage);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(620, 420);
            this.pnlCenter.TabIndex = 337;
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
            this.btnSave.Location = new System.Drawing.Point(477, 337);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 410;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // cboLanguageList
            // 
            this.cboLanguageList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguageList.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLanguageList.FormattingEnabled = true;
            this.cboLanguageList.Location = new System.Drawing.Point(74, 78);
            this.cboLanguageList.Name = "cboLanguageList";
            this.cboLanguageList.Size = new System.Drawing.Size(396, 31);
            this.cboLanguageList.TabIndex = 0;
            // 
            // lblPreferredLanguage
            // 
            this.lblPreferredLanguage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreferredLanguage.ForeColor = System.Drawing.Color.Navy;
            this.lblPreferredLanguage.Location = new System.Drawing.Point(71, 54);
            this.lblPreferredLanguage.Name = "lblPreferredLanguage";
            this.lblPreferredLanguage.Size = new System.Drawing.Size(267, 21);
            this.lblPreferredLanguage.TabIndex = 391;
            this.lblPreferredLanguage.Tag = "5155";
            this.lblPreferredLanguage.Text = "Preferred Language";
            this.lblPreferredLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(64, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 392;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(577, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 336;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(278, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "5692";
            this.label1.Text = "Language";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.pbLineTextPanel3);
            this.pnlDetails.Controls.Add(this.cboKeyboardLayout);
            this.pnlDetails.Controls.Add(this.label2);
            this.pnlDetails.Controls.Add(this.lblKeyboardLayout);
            this.pnlDetails.Location = new System.Drawing.Point(50, 127);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(541, 188);
            this.pnlDetails.TabIndex = 445;
            // 
            // pbLineTextPanel3
            // 
            this.pbLineTextPanel3.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.Controls.Add(this.label3);
            this.pbLineTextPanel3.Controls.Add(this.label4);
            this.pbLineTextPanel3.Controls.Add(this.rdoWindowsKeyboard);
            this.pbLineTextPanel3.Controls.Add(this.rdoPopsKeyboard);
            this.pbLineTextPanel3.LineColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.LineWidth = 1F;
            this.pbLineTextPanel3.Location = new System.Drawing.Point(10, 27);
            this.pbLineTextPanel3.Name = "pbLineTextPanel3";
            this.pbLineTextPanel3.Radius = 0;
            this.pbLineTextPanel3.Size = new System.Drawing.Size(521, 67);
            this.pbLineTextPanel3.TabIndex = 448;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(26, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(267, 21);
            this.label3.TabIndex = 445;
            this.label3.Tag = "5960";
            this.label3.Text = "On Screen Keyboard";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(19, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 446;
            // 
            // rdoWindowsKeyboard
            // 
            this.rdoWindowsKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.rdoWindowsKeyboard.CheckedBackgroundImage = null;
            this.rdoWindowsKeyboard.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoWindowsKeyboard.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoWindowsKeyboard.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoWindowsKeyboard.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoWindowsKeyboard.Icon = global::POPs.NResource.Radio_off;
            this.rdoWindowsKeyboard.LanguageID = "5959";
            this.rdoWindowsKeyboard.Location = new System.Drawing.Point(253, 32);
            this.rdoWindowsKeyboard.Name = "rdoWindowsKeyboard";
            this.rdoWindowsKeyboard.Size = new System.Drawing.Size(220, 28);
            this.rdoWindowsKeyboard.TabIndex = 392;
            this.rdoWindowsKeyboard.Tag = "";
            this.rdoWindowsKeyboard.Text = "Windows Keyboard";
            this.rdoWindowsKeyboard.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoWindowsKeyboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoWindowsKeyboard.UseVisualStyleBackColor = true;
            // 
            // rdoPopsKeyboard
            // 
            this.rdoPopsKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.rdoPopsKeyboard.Checked = true;
            this.rdoPopsKeyboard.CheckedBackgroundImage = null;
            this.rdoPopsKeyboard.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoPopsKeyboard.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoPopsKeyboard.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPopsKeyboard.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoPopsKeyboard.Icon = global::POPs.NResource.Radio_off;
            this.rdoPopsKeyboard.LanguageID = "5958";
            this.rdoPopsKeyboard.Location = new System.Drawing.Point(18, 32);
            this.rdoPopsKeyboard.Name = "rdoPopsKeyboard";
            this.rdoPopsKeyboard.Size = new System.Drawing.Size(220, 28);
            this.rdoPopsKeyboard.TabIndex = 145;
            this.rdoPopsKeyboard.TabStop = true;
            this.rdoPopsKeyboard.Tag = "";
            this.rdoPopsKeyboard.Text = "POP\'s Keyboard";
            this.rdoPopsKeyboard.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPopsKeyboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPopsKeyboard.UseVisualStyleBackColor = true;
            // 
            // cboKeyboardLayout
            // 
            this.cboKeyboardLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKeyboardLayout.Enabled = false;
            this.cboKeyboardLayout.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboKeyboardLayout.FormattingEnabled = true;
            this.cboKeyboardLayout.Location = new System.Drawing.Point(39, 131);
            this.cboKeyboardLayout.Name = "cboKeyboardLayout";
            this.cboKeyboardLayout.Size = new System.Drawing.Size(396, 31);
            this.cboKeyboardLayout.TabIndex = 445;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(28, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 447;
            // 
            // lblKeyboardLayout
            // 
            this.lblKeyboardLayout.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyboardLayout.ForeColor = System.Drawing.Color.Navy;
            this.lblKeyboardLayout.Location = new System.Drawing.Point(36, 107);
            this.lblKeyboardLayout.Name = "lblKeyboardLayout";
            this.lblKeyboardLayout.Size = new System.Drawing.Size(267, 21);
            this.lblKeyboardLayout.TabIndex = 446;
            this.lblKeyboardLayout.Tag = "5960";
            this.lblKeyboardLayout.Text = "Keyboard Layout";
            this.lblKeyboardLayout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_LANGUAGE_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_LANGUAGE_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_LANGUAGE_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pbLineTextPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel lblPreferredLanguage;
        private System.Windows.Forms.ComboBox cboLanguageList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSPanel pnlDetails;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel3;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoWindowsKeyboard;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPopsKeyboard;
        private System.Windows.Forms.ComboBox cboKeyboardLayout;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lblKeyboardLayout;
    }
}
