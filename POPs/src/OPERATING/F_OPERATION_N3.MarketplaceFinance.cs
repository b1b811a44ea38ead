/*
 * Sets images, captions, language IDs, positions and click handlers for the settings screen's
 * security buttons, category tabs, framed section panels, and government and banking integration
 * buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3
        : ZENMETOR.Util.POSForm, Models.Interface.ISettingsRefreshable
    {
        private void InitializeComponentPart7()
        {
            this.btnSecurityLevel.Text = "Security Level by Group";
            this.btnSecurityLevel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSecurityLevel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSecurityLevel.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSecurityLevel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSecurityLevel_MouseClick);
            // 
            // btnEmployeeSecurity
            // 
            this.btnEmployeeSecurity.BackColor = System.Drawing.Color.White;
            this.btnEmployeeSecurity.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnEmployeeSecurity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmployeeSecurity.ForeColor = System.Drawing.Color.DimGray;
            this.btnEmployeeSecurity.Image = global::POPs.IconResource.Icon_Security_Level_by_Employee;
            this.btnEmployeeSecurity.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployeeSecurity.LanguageID = "5756";
            this.btnEmployeeSecurity.Location = new System.Drawing.Point(635, 25);
            this.btnEmployeeSecurity.Margin = new Padding(5);
            this.btnEmployeeSecurity.Name = "btnEmployeeSecurity";
            this.btnEmployeeSecurity.Radius = 2;
            this.btnEmployeeSecurity.Size = new System.Drawing.Size(195, 63);
            this.btnEmployeeSecurity.TabIndex = 403;
            this.btnEmployeeSecurity.Tag = "";
            this.btnEmployeeSecurity.Text = "Security Level by Employee";
            this.btnEmployeeSecurity.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmployeeSecurity.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmployeeSecurity.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEmployeeSecurity.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployeeSecurity_MouseClick);
            // 
            // btnAdminPassword
            // 
            this.btnAdminPassword.BackColor = System.Drawing.Color.White;
            this.btnAdminPassword.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnAdminPassword.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdminPassword.ForeColor = System.Drawing.Color.DimGray;
            this.btnAdminPassword.Image = global::POPs.IconResource.Icon_Security_Password;
            this.btnAdminPassword.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdminPassword.LanguageID = "5984";
            this.btnAdminPassword.Location = new System.Drawing.Point(20, 98);
            this.btnAdminPassword.Margin = new Padding(5);
            this.btnAdminPassword.Name = "btnAdminPassword";
            this.btnAdminPassword.Radius = 2;
            this.btnAdminPassword.Size = new System.Drawing.Size(195, 63);
            this.btnAdminPassword.TabIndex = 406;
            this.btnAdminPassword.Tag = "";
            this.btnAdminPassword.Text = "Administrator Password Setting";
            this.btnAdminPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdminPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdminPassword.TextPosition = new System.Drawing.Point(8, 8);
            this.btnAdminPassword.Visible = false;
            this.btnAdminPassword.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAdminPassword_MouseClick);
            // 
            // btnDataInitVerfiyMethod
            // 
            this.btnDataInitVerfiyMethod.BackColor = System.Drawing.Color.White;
            this.btnDataInitVerfiyMethod.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDataInitVerfiyMethod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDataInitVerfiyMethod.ForeColor = System.Drawing.Color.DimGray;
            this.btnDataInitVerfiyMethod.Image = global::POPs.IconResource.Icon_Security_Password;
            this.btnDataInitVerfiyMethod.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDataInitVerfiyMethod.LanguageID = "7701";
            this.btnDataInitVerfiyMethod.Location = new System.Drawing.Point(225, 98);
            this.btnDataInitVerfiyMethod.Margin = new Padding(5);
            this.btnDataInitVerfiyMethod.Name = "btnDataInitVerfiyMethod";
            this.btnDataInitVerfiyMethod.Radius = 2;
            this.btnDataInitVerfiyMethod.Size = new System.Drawing.Size(195, 63);
            this.btnDataInitVerfiyMethod.TabIndex = 407;
            this.btnDataInitVerfiyMethod.Tag = "";
            this.btnDataInitVerfiyMethod.Text = "Data init verify method";
            this.btnDataInitVerfiyMethod.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDataInitVerfiyMethod.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDataInitVerfiyMethod.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDataInitVerfiyMethod.Visible = false;
            this.btnDataInitVerfiyMethod.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbImgButton2_MouseClick);
            // 
            // pnlSettingCenterRight
            // 
            this.pnlSettingCenterRight.BackgroundImage = O_Resource.operation_box_right_middle;
            this.pnlSettingCenterRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSettingCenterRight.Location = new System.Drawing.Point(859, 0);
            this.pnlSettingCenterRight.Margin = new Padding(0);
            this.pnlSettingCenterRight.Name = "pnlSettingCenterRight";
            this.pnlSettingCenterRight.Size = new System.Drawing.Size(3, 431);
            this.pnlSettingCenterRight.TabIndex = 3;
            // 
            // pnlSettingCenterLeft
            // 
            this.pnlSettingCenterLeft.BackgroundImage = O_Resource.operation_box_left_middle;
            this.pnlSettingCenterLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSettingCenterLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlSettingCenterLeft.Name = "pnlSettingCenterLeft";
            this.pnlSettingCenterLeft.Size = new System.Drawing.Size(5, 431);
            this.pnlSettingCenterLeft.TabIndex = 2;
            // 
            // pnlSettingCenterBottom
            // 
            this.pnlSettingCenterBottom.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.pnlSettingCenterBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettingCenterBottom.Location = new System.Drawing.Point(5, 0);
            this.pnlSettingCenterBottom.Margin = new Padding(0);
            this.pnlSettingCenterBottom.Name = "pnlSettingCenterBottom";
            this.pnlSettingCenterBottom.Size = new System.Drawing.Size(854, 4);
            this.pnlSettingCenterBottom.TabIndex = 406;
            // 
            // pnlSettingCenterBottomRight
            // 
            this.pnlSettingCenterBottomRight.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.pnlSettingCenterBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSettingCenterBottomRight.Location = new System.Drawing.Point(859, 0);
            this.pnlSettingCenterBottomRight.Name = "pnlSettingCenterBottomRight";
            this.pnlSettingCenterBottomRight.Size = new System.Drawing.Size(3, 4);
            this.pnlSettingCenterBottomRight.TabIndex = 2;
            // 
            // pnlSettingCenterBottomLeft
            // 
            this.pnlSettingCenterBottomLeft.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.pnlSettingCenterBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSettingCenterBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlSettingCenterBottomLeft.Margin = new Padding(0);
            this.pnlSettingCenterBottomLeft.Name = "pnlSettingCenterBottomLeft";
            this.pnlSettingCenterBottomLeft.Size = new System.Drawing.Size(5, 4);
            this.pnlSettingCenterBottomLeft.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Image = O_Resource.setting_arrow;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(730, 0);
            this.label10.Margin = new Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 42);
            this.label10.TabIndex = 414;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoReleaseKey
            // 
            this.rdoReleaseKey.AutoEllipsis = true;
            this.rdoReleaseKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.rdoReleaseKey.BackgroundImage = O_Resource.o4;
            this.rdoReleaseKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoReleaseKey.CheckedForeColor = System.Drawing.Color.RoyalBlue;
            this.rdoReleaseKey.CheckedImage = O_Resource.o4;
            this.rdoReleaseKey.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoReleaseKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdoReleaseKey.LanguageID = "6118";
            this.rdoReleaseKey.Location = new System.Drawing.Point(740, 3);
            this.rdoReleaseKey.Margin = new Padding(0);
            this.rdoReleaseKey.Name = "rdoReleaseKey";
            this.rdoReleaseKey.Padding = new Padding(30, 0, 0, 0);
            this.rdoReleaseKey.Size = new System.Drawing.Size(119, 38);
            this.rdoReleaseKey.TabIndex = 415;
            this.rdoReleaseKey.Tag = "6118";
            this.rdoReleaseKey.Text = "Release License";
            this.rdoReleaseKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoReleaseKey.UseVisualStyleBackColor = false;
            this.rdoReleaseKey.Click += new System.EventHandler(this.rdoReleaseKey_Click);
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Image = O_Resource.setting_arrow;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(616, 0);
            this.label7.Margin = new Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 42);
            this.label7.TabIndex = 411;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbImgRadioButton1
            // 
            this.pbImgRadioButton1.AutoEllipsis = true;
            this.pbImgRadioButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.pbImgRadioButton1.BackgroundImage = O_Resource.o3;
            this.pbImgRadioButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImgRadioButton1.CheckedForeColor = System.Drawing.Color.RoyalBlue;
            this.pbImgRadioButton1.CheckedImage = O_Resource.o3;
            this.pbImgRadioButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbImgRadioButton1.LanguageID = "6078";
            this.pbImgRadioButton1.Location = new System.Drawing.Point(626, 3);
            this.pbImgRadioButton1.Margin = new Padding(0);
            this.pbImgRadioButton1.Name = "pbImgRadioButton1";
            this.pbImgRadioButton1.Padding = new Padding(30, 0, 0, 0);
            this.pbImgRadioButton1.Size = new System.Drawing.Size(114, 38);
            this.pbImgRadioButton1.TabIndex = 413;
            this.pbImgRadioButton1.Tag = "6078";
            this.pbImgRadioButton1.Text = "  About Us";
            this.pbImgRadioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbImgRadioButton1.UseVisualStyleBackColor = false;
            this.pbImgRadioButton1.Click += new System.EventHandler(this.pbImgRadioButton1_Click);
            // 
            // label8
            // 
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Image = O_Resource.setting_last_bg;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(626, 0);
            this.label8.Margin = new Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(238, 42);
            this.label8.TabIndex = 412;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Image = O_Resource.setting_arrow;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(512, 0);
            this.label6.Margin = new Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 42);
            this.label6.TabIndex = 409;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoSecurity
            // 
            this.rdoSecurity.AutoEllipsis = true;
            this.rdoSecurity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.rdoSecurity.BackgroundImage = O_Resource.setting_Security_off;
            this.rdoSecurity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoSecurity.CheckedForeColor = System.Drawing.Color.RoyalBlue;
            this.rdoSecurity.CheckedImage = O_Resource.setting_Security_on;
            this.rdoSecurity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSecurity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdoSecurity.LanguageID = "1092";
            this.rdoSecurity.Location = new System.Drawing.Point(522, 0);
            this.rdoSecurity.Margin = new Padding(0);
            this.rdoSecurity.Name = "rdoSecurity";
            this.rdoSecurity.Padding = new Padding(30, 0, 0, 0);
            this.rdoSecurity.Size = new System.Drawing.Size(96, 42);
            this.rdoSecurity.TabIndex = 10;
            this.rdoSecurity.Text = "Security";
            this.rdoSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoSecurity.UseVisualStyleBackColor = false;
            this.rdoSecurity.CheckedChanged += new System.EventHandler(this.rdoSecurity_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Image = O_Resource.setting_arrow;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(408, 0);
            this.label5.Margin = new Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 42);
            this.label5.TabIndex = 407;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoScreenDesign
            // 
            this.rdoScreenDesign.AutoEllipsis = true;
            this.rdoScreenDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.rdoScreenDesign.BackgroundImage = O_Resource.setting_screenDesign_off;
            this.rdoScreenDesign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoScreenDesign.CheckedForeColor = System.Drawing.Color.RoyalBlue;
            this.rdoScreenDesign.CheckedImage = O_Resource.setting_screenDesign_on;
            this.rdoScreenDesign.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoScreenDesign.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdoScreenDesign.LanguageID = "5689";
            this.rdoScreenDesign.Location = new System.Drawing.Point(418, 0);
            this.rdoScreenDesign.Margin = new Padding(0);
            this.rdoScreenDesign.Name = "rdoScreenDesign";
            this.rdoScreenDesign.Padding = new Padding(30, 0, 0, 0);
            this.rdoScreenDesign.Size = new System.Drawing.Size(96, 42);
            this.rdoScreenDesign.TabIndex = 9;
            this.rdoScreenDesign.Text = "Screen Design";
            this.rdoScreenDesign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoScreenDesign.UseVisualStyleBackColor = false;
            this.rdoScreenDesign.CheckedChanged += new System.EventHandler(this.rdoScreenDesign_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Image = O_Resource.setting_arrow;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(304, 0);
            this.label4.Margin = new Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 42);
            this.label4.TabIndex = 405;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoCodes
            // 
            this.rdoCodes.AutoEllipsis = true;
            this.rdoCodes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.rdoCodes.BackgroundImage = O_Resource.setting_SystemCodes_off;
            this.rdoCodes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoCodes.CheckedForeColor = System.Drawing.Color.RoyalBlue;
            this.rdoCodes.CheckedImage = O_Resource.setting_SystemCodes_on;
            this.rdoCodes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCodes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdoCodes.LanguageID = "1044";
            this.rdoCodes.Location = new System.Drawing.Point(314, 0);
            this.rdoCodes.Margin = new Padding(0);
            this.rdoCodes.Name = "rdoCodes";
            this.rdoCodes.Padding = new Padding(30, 0, 0, 0);
            this.rdoCodes.Size = new System.Drawing.Size(96, 42);
            this.rdoCodes.TabIndex = 8;
            this.rdoCodes.Text = "System Codes";
            this.rdoCodes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoCodes.UseVisualStyleBackColor = false;
            this.rdoCodes.CheckedChanged += new System.EventHandler(this.rdoCodes_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Image = O_Resource.setting_arrow;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(200, 0);
            this.label3.Margin = new Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 42);
            this.label3.TabIndex = 403;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoPos
            // 
            this.rdoPos.AutoEllipsis = true;
            this.rdoPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.rdoPos.BackgroundImage = O_Resource.setting_pos_off;
            this.rdoPos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoPos.CheckedForeColor = System.Drawing.Color.RoyalBlue;
            this.rdoPos.CheckedImage = O_Resource.setting_pos_on;
            this.rdoPos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdoPos.LanguageID = "1091";
            this.rdoPos.Location = new System.Drawing.Point(210, 0);
            this.rdoPos.Margin = new Padding(0);
            this.rdoPos.Name = "rdoPos";
            this.rdoPos.Padding = new Padding(30, 0, 0, 0);
            this.rdoPos.Size = new System.Drawing.Size(96, 42);
            this.rdoPos.TabIndex = 7;
            this.rdoPos.Text = "POS";
            this.rdoPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoPos.UseVisualStyleBackColor = false;
            this.rdoPos.CheckedChanged += new System.EventHandler(this.rdoPos_CheckedChanged);
            // 
            // setting_arrow0
            // 
            this.setting_arrow0.Export = false;
            this.setting_arrow0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.setting_arrow0.ForeColor = System.Drawing.Color.White;
            this.setting_arrow0.Image = O_Resource.setting_skyblue_arrow;
            this.setting_arrow0.IsFlexible = false;
            this.setting_arrow0.Location = new System.Drawing.Point(96, 0);
            this.setting_arrow0.Margin = new Padding(0);
            this.setting_arrow0.Name = "setting_arrow0";
            this.setting_arrow0.Size = new System.Drawing.Size(12, 42);
            this.setting_arrow0.TabIndex = 402;
            this.setting_arrow0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Image = O_Resource.setting_skyblue;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 42);
            this.label1.TabIndex = 401;
            this.label1.Text = "Settings";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoStore
            // 
            this.rdoStore.AutoEllipsis = true;
            this.rdoStore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.rdoStore.BackgroundImage = O_Resource.setting_store_off;
            this.rdoStore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoStore.CheckedForeColor = System.Drawing.Color.RoyalBlue;
            this.rdoStore.CheckedImage = O_Resource.setting_store_on;
            this.rdoStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoStore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdoStore.LanguageID = "1090";
            this.rdoStore.Location = new System.Drawing.Point(106, 0);
            this.rdoStore.Margin = new Padding(0);
            this.rdoStore.Name = "rdoStore";
            this.rdoStore.Padding = new Padding(30, 0, 0, 0);
            this.rdoStore.Size = new System.Drawing.Size(96, 42);
            this.rdoStore.TabIndex = 6;
            this.rdoStore.Text = "Store";
            this.rdoStore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoStore.UseVisualStyleBackColor = false;
            this.rdoStore.CheckedChanged += new System.EventHandler(this.rdoStore_CheckedChanged);
            // 
            // panel59
            // 
            this.panel59.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel59.Controls.Add(this.flowLayoutPanel12);
            this.panel59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel59.Location = new System.Drawing.Point(5, 0);
            this.panel59.Margin = new Padding(0);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(852, 40);
            this.panel59.TabIndex = 405;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel12.Controls.Add(this.posLabel6);
            this.flowLayoutPanel12.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel12.Margin = new Padding(0);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel12.TabIndex = 417;
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.BackColor = System.Drawing.Color.Transparent;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(0, 7);
            this.posLabel6.Margin = new Padding(0, 0, 5, 0);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(277, 19);
            this.posLabel6.TabIndex = 409;
            this.posLabel6.Tag = "8838";
            this.posLabel6.Text = "Government && Semi Government";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel60
            // 
            this.panel60.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel60.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel60.Location = new System.Drawing.Point(857, 0);
            this.panel60.Margin = new Padding(0);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(3, 40);
            this.panel60.TabIndex = 406;
            // 
            // panel61
            // 
            this.panel61.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel61.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel61.Location = new System.Drawing.Point(0, 0);
            this.panel61.Margin = new Padding(0);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(5, 40);
            this.panel61.TabIndex = 405;
            // 
            // panel64
            // 
            this.panel64.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel64.Location = new System.Drawing.Point(5, 0);
            this.panel64.Margin = new Padding(0);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(852, 4);
            this.panel64.TabIndex = 406;
            // 
            // panel65
            // 
            this.panel65.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel65.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel65.Location = new System.Drawing.Point(857, 0);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(3, 4);
            this.panel65.TabIndex = 2;
            // 
            // panel78
            // 
            this.panel78.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel78.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel78.Location = new System.Drawing.Point(0, 0);
            this.panel78.Margin = new Padding(0);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(5, 4);
            this.panel78.TabIndex = 2;
            // 
            // mkBtnBhElectorincStatSystem
            // 
            this.mkBtnBhElectorincStatSystem.BackColor = System.Drawing.Color.White;
            this.mkBtnBhElectorincStatSystem.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkBtnBhElectorincStatSystem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkBtnBhElectorincStatSystem.ForeColor = System.Drawing.Color.DimGray;
            this.mkBtnBhElectorincStatSystem.Image = global::POPs.IconResource.bahrainetourism;
            this.mkBtnBhElectorincStatSystem.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkBtnBhElectorincStatSystem.LanguageID = "8473";
            this.mkBtnBhElectorincStatSystem.Location = new System.Drawing.Point(20, 25);
            this.mkBtnBhElectorincStatSystem.Margin = new Padding(5);
            this.mkBtnBhElectorincStatSystem.Name = "mkBtnBhElectorincStatSystem";
            this.mkBtnBhElectorincStatSystem.Radius = 2;
            this.mkBtnBhElectorincStatSystem.Size = new System.Drawing.Size(195, 63);
            this.mkBtnBhElectorincStatSystem.TabIndex = 437;
            this.mkBtnBhElectorincStatSystem.Tag = "";
            this.mkBtnBhElectorincStatSystem.Text = "Tourism Electronic Statistics System";
            this.mkBtnBhElectorincStatSystem.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkBtnBhElectorincStatSystem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkBtnBhElectorincStatSystem.TextPosition = new System.Drawing.Point(8, 8);
            this.mkBtnBhElectorincStatSystem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBHETourismSettings_MouseClick);
            // 
            // mkZatchButton
            // 
            this.mkZatchButton.BackColor = System.Drawing.Color.White;
            this.mkZatchButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkZatchButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkZatchButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkZatchButton.Image = global::POPs.IconResource.zatca;
            this.mkZatchButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkZatchButton.LanguageID = "8863";
            this.mkZatchButton.Location = new System.Drawing.Point(225, 25);
            this.mkZatchButton.Margin = new Padding(5);
            this.mkZatchButton.Name = "mkZatchButton";
            this.mkZatchButton.Radius = 2;
            this.mkZatchButton.Size = new System.Drawing.Size(195, 63);
            this.mkZatchButton.TabIndex = 435;
            this.mkZatchButton.Tag = "";
            this.mkZatchButton.Text = "Zatca";
            this.mkZatchButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkZatchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkZatchButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkZatchButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkZatchButton_MouseClick);
            // 
            // pbImgButton8
            // 
            this.pbImgButton8.BackColor = System.Drawing.Color.White;
            this.pbImgButton8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbImgButton8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbImgButton8.ForeColor = System.Drawing.Color.DimGray;
            this.pbImgButton8.Image = global::POPs.IconResource.eygpt;
            this.pbImgButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbImgButton8.LanguageID = "8836";
            this.pbImgButton8.Location = new System.Drawing.Point(430, 25);
            this.pbImgButton8.Margin = new Padding(5);
            this.pbImgButton8.Name = "pbImgButton8";
            this.pbImgButton8.Radius = 2;
            this.pbImgButton8.Size = new System.Drawing.Size(195, 63);
            this.pbImgButton8.TabIndex = 436;
            this.pbImgButton8.Text = "Egypt E-Invoicing";
            this.pbImgButton8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton8.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEInvoiceSetupEgpyt_MouseClick);
            // 
            // pbImgButton2
            // 
            this.pbImgButton2.BackColor = System.Drawing.Color.White;
            this.pbImgButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbImgButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbImgButton2.ForeColor = System.Drawing.Color.DimGray;
            this.pbImgButton2.Image = global::POPs.IconResource.Emaar_Properties_Logo_On;
            this.pbImgButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbImgButton2.LanguageID = "8837";
            this.pbImgButton2.Location = new System.Drawing.Point(635, 25);
            this.pbImgButton2.Margin = new Padding(5);
            this.pbImgButton2.Name = "pbImgButton2";
            this.pbImgButton2.Radius = 2;
            this.pbImgButton2.Size = new System.Drawing.Size(195, 63);
            this.pbImgButton2.TabIndex = 435;
            this.pbImgButton2.Tag = "";
            this.pbImgButton2.Text = "Emaar";
            this.pbImgButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton2.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmaarSettings_MouseClick);
            // 
            // panel79
            // 
            this.panel79.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel79.Controls.Add(this.flowLayoutPanel17);
            this.panel79.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel79.Location = new System.Drawing.Point(5, 0);
            this.panel79.Margin = new Padding(0);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(852, 40);
            this.panel79.TabIndex = 405;
            // 
            // flowLayoutPanel17
            // 
            this.flowLayoutPanel17.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel17.Controls.Add(this.posLabel7);
            this.flowLayoutPanel17.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel17.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel17.Margin = new Padding(0);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel17.TabIndex = 417;
            // 
            // posLabel7
            // 
            this.posLabel7.AutoSize = true;
            this.posLabel7.BackColor = System.Drawing.Color.Transparent;
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(0, 7);
            this.posLabel7.Margin = new Padding(0, 0, 5, 0);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(160, 19);
            this.posLabel7.TabIndex = 409;
            this.posLabel7.Tag = "8894";
            this.posLabel7.Text = "Banking && Finance";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel90
            // 
            this.panel90.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel90.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel90.Location = new System.Drawing.Point(857, 0);
            this.panel90.Margin = new Padding(0);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(3, 40);
            this.panel90.TabIndex = 406;
            // 
            // panel91
            // 
            this.panel91.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel91.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel91.Location = new System.Drawing.Point(0, 0);
            this.panel91.Margin = new Padding(0);
            this.panel91.Name = "panel91";
            this.panel91.Size = new System.Drawing.Size(5, 40);
            this.panel91.TabIndex = 405;
            // 
            // panel108
            // 
            this.panel108.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel108.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel108.Location = new System.Drawing.Point(5, 0);
            this.panel108.Margin = new Padding(0);
            this.panel108.Name = "panel108";
            this.panel108.Size = new System.Drawing.Size(852, 4);
            this.panel108.TabIndex = 406;
            // 
            // panel110
            // 
            this.panel110.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel110.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel110.Location = new System.Drawing.Point(857, 0);
            this.panel110.Name = "panel110";
            this.panel110.Size = new System.Drawing.Size(3, 4);
            this.panel110.TabIndex = 2;
            // 
            // panel122
            // 
            this.panel122.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel122.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel122.Location = new System.Drawing.Point(0, 0);
            this.panel122.Margin = new Padding(0);
            this.panel122.Name = "panel122";
            this.panel122.Size = new System.Drawing.Size(5, 4);
            this.panel122.TabIndex = 2;
            // 
            // mkBenefitButton
            // 
            this.mkBenefitButton.BackColor = System.Drawing.Color.White;
            this.mkBenefitButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkBenefitButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkBenefitButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkBenefitButton.Image = global::POPs.MarketPlace.mk_benefitpay;
            this.mkBenefitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkBenefitButton.LanguageID = "6872";
            this.mkBenefitButton.Location = new System.Drawing.Point(20, 25);
            this.mkBenefitButton.Margin = new Padding(5);
            this.mkBenefitButton.Name = "mkBenefitButton";
            this.mkBenefitButton.Radius = 2;
            this.mkBenefitButton.Size = new System.Drawing.Size(195, 63);
            this.mkBenefitButton.TabIndex = 436;
            this.mkBenefitButton.Text = "BenefitPay";
            this.mkBenefitButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkBenefitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkBenefitButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkBenefitButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkBenefitButton_MouseClick);
            // 
            // mkAFsButton
            // 
            this.mkAFsButton.BackColor = System.Drawing.Color.White;
            this.mkAFsButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkAFsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkAFsButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkAFsButton.Image = global::POPs.MarketPlace.mk_afs;
            this.mkAFsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkAFsButton.LanguageID = "8842";
            this.mkAFsButton.Location = new System.Drawing.Point(225, 25);
            this.mkAFsButton.Margin = new Padding(5);
            this.mkAFsButton.Name = "mkAFsButton";
            this.mkAFsButton.Radius = 2;
            this.mkAFsButton.Size = new System.Drawing.Size(195, 63);
            this.mkAFsButton.TabIndex = 438;
            this.mkAFsButton.Text = "AFS";
            this.mkAFsButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkAFsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkAFsButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkAFsButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkAFsButton_MouseClick);
            // 
            // mkMadaButton
            // 
            this.mkMadaButton.BackColor = System.Drawing.Color.White;
            this.mkMadaButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkMadaButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkMadaButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkMadaButton.Image = global::POPs.MarketPlace.mk_mada;
            this.mkMadaButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkMadaButton.LanguageID = "8843";
            this.mkMadaButton.Location = new System.Drawing.Point(430, 25);
            this.mkMadaButton.Margin = new Padding(5);
            this.mkMadaButton.Name = "mkMadaButton";
            this.mkMadaButton.Radius = 2;
            this.mkMadaButton.Size = new System.Drawing.Size(195, 63);
            this.mkMadaButton.TabIndex = 439;
            this.mkMadaButton.Text = "Geidea";
            this.mkMadaButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkMadaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkMadaButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkMadaButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkMadaButton_MouseClick);
            // 
            // mkIngenco
            // 
            this.mkIngenco.BackColor = System.Drawing.Color.White;
            this.mkIngenco.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkIngenco.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkIngenco.ForeColor = System.Drawing.Color.DimGray;
            this.mkIngenco.Image = global::POPs.MarketPlace.mk_ingeneco;
            this.mkIngenco.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkIngenco.LanguageID = "8844";
            this.mkIngenco.Location = new System.Drawing.Point(635, 25);
            this.mkIngenco.Margin = new Padding(5);
            this.mkIngenco.Name = "mkIngenco";
            this.mkIngenco.Radius = 2;
            this.mkIngenco.Size = new System.Drawing.Size(195, 63);
            this.mkIngenco.TabIndex = 440;
            this.mkIngenco.Text = "Ingenico";
            this.mkIngenco.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkIngenco.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkIngenco.TextPosition = new System.Drawing.Point(8, 8);
            this.mkIngenco.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkIngenco_MouseClick);
            // 
            // mkStcPayButton
            // 
            this.mkStcPayButton.BackColor = System.Drawing.Color.White;
            this.mkStcPayButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkStcPayButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkStcPayButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkStcPayButton.Image = global::POPs.MarketPlace.mk_stcpay;
            this.mkStcPayButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkStcPayButton.LanguageID = "8841";
            this.mkStcPayButton.Location = new System.Drawing.Point(20, 98);
            this.mkStcPayButton.Margin = new Padding(5);
            this.mkStcPayButton.Name = "mkStcPayButton";
            this.mkStcPayButton.Radius = 2;
            this.mkStcPayButton.Size = new System.Drawing.Size(195, 63);
            this.mkStcPayButton.TabIndex = 437;
            this.mkStcPayButton.Tag = "";
            this.mkStcPayButton.Text = "STC pay";
            this.mkStcPayButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkStcPayButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkStcPayButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkStcPayButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkStcPayButton_MouseClick);
            // 
            // mkMuscatBankButton
            // 
            this.mkMuscatBankButton.BackColor = System.Drawing.Color.White;
            this.mkMuscatBankButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkMuscatBankButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkMuscatBankButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkMuscatBankButton.Image = global::POPs.MarketPlace.mk_mascat_bank;
            this.mkMuscatBankButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkMuscatBankButton.LanguageID = "8846";
            this.mkMuscatBankButton.Location = new System.Drawing.Point(225, 98);
            this.mkMuscatBankButton.Margin = new Padding(5);
            this.mkMuscatBankButton.Name = "mkMuscatBankButton";
            this.mkMuscatBankButton.Radius = 2;
            this.mkMuscatBankButton.Size = new System.Drawing.Size(195, 63);
            this.mkMuscatBankButton.TabIndex = 442;
            this.mkMuscatBankButton.Text = "Muscat Bank";
            this.mkMuscatBankButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkMuscatBankButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkMuscatBankButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkMuscatBankButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkMuscatBankButton_MouseClick);
            // mkPayTabsButton
            // 
            this.mkPayTabsButton.BackColor = System.Drawing.Color.White;
            this.mkPayTabsButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkPayTabsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkPayTabsButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkPayTabsButton.Image = global::POPs.MarketPlace.mk_paytabs;
            this.mkPayTabsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkPayTabsButton.LanguageID = "8848";
            this.mkPayTabsButton.Location = new System.Drawing.Point(430, 98);
            this.mkPayTabsButton.Margin = new Padding(5);
            this.mkPayTabsButton.Name = "mkPayTabsButton";
            this.mkPayTabsButton.Radius = 2;
            this.mkPayTabsButton.Size = new System.Drawing.Size(195, 63);
            this.mkPayTabsButton.TabIndex = 444;
            this.mkPayTabsButton.Text = "PayTabs";
            this.mkPayTabsButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkPayTabsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkPayTabsButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkPayTabsButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkPayTabsButton_MouseClick);
            // 
            // mkTabsButton
            // 
            this.mkTabsButton.BackColor = System.Drawing.Color.White;
            this.mkTabsButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkTabsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkTabsButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkTabsButton.Image = global::POPs.MarketPlace.mk_tab_paymentmethod;
            this.mkTabsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkTabsButton.LanguageID = "8862";
        }
    }
}
