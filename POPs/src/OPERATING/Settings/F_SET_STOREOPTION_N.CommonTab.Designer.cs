namespace POPs.OPERATING.Settings
{
    partial class F_SET_STOREOPTION_N
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_STOREOPTION_N));
            //
            // posLabel11
            //
            this.posLabel11.Size = new System.Drawing.Size(63, 21);
            this.posLabel11.TabIndex = 455;
            this.posLabel11.Tag = "2174";
            this.posLabel11.Text = "Minutes";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtHoldTimeMinutes
            //
            this.txtHoldTimeMinutes.BASDCODE = "";
            this.txtHoldTimeMinutes.Enabled = false;
            this.txtHoldTimeMinutes.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtHoldTimeMinutes.FORMATSTRING = null;
            this.txtHoldTimeMinutes.Location = new System.Drawing.Point(327, 371);
            this.txtHoldTimeMinutes.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Y;
            this.txtHoldTimeMinutes.MaxLength = 10;
            this.txtHoldTimeMinutes.Name = "txtHoldTimeMinutes";
            this.txtHoldTimeMinutes.NoEnter = false;
            this.txtHoldTimeMinutes.Size = new System.Drawing.Size(73, 31);
            this.txtHoldTimeMinutes.TabIndex = 454;
            this.txtHoldTimeMinutes.TabStop = false;
            this.txtHoldTimeMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // chkEnableStaffBank
            //
            this.chkEnableStaffBank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEnableStaffBank.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableStaffBank.Checked = true;
            this.chkEnableStaffBank.CheckedBackgroundImage = null;
            this.chkEnableStaffBank.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkEnableStaffBank.CheckedIcon")));
            this.chkEnableStaffBank.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableStaffBank.DisableImage = null;
            this.chkEnableStaffBank.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableStaffBank.ForeColor = System.Drawing.Color.Navy;
            this.chkEnableStaffBank.Icon = ((System.Drawing.Image)(resources.GetObject("chkEnableStaffBank.Icon")));
            this.chkEnableStaffBank.LanguageID = "6772";
            this.chkEnableStaffBank.Location = new System.Drawing.Point(11, 346);
            this.chkEnableStaffBank.Name = "chkEnableStaffBank";
            this.chkEnableStaffBank.Size = new System.Drawing.Size(475, 28);
            this.chkEnableStaffBank.TabIndex = 453;
            this.chkEnableStaffBank.TabStop = false;
            this.chkEnableStaffBank.TagEx = null;
            this.chkEnableStaffBank.Text = "Enable staff bank for drivers";
            this.chkEnableStaffBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnableStaffBank.CheckedChanged += new System.EventHandler(this.chkEnableStaffBank_CheckedChanged);
            //
            // chkMainScreenSecurity
            //
            this.chkMainScreenSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMainScreenSecurity.BackColor = System.Drawing.Color.Transparent;
            this.chkMainScreenSecurity.Checked = true;
            this.chkMainScreenSecurity.CheckedBackgroundImage = null;
            this.chkMainScreenSecurity.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkMainScreenSecurity.CheckedIcon")));
            this.chkMainScreenSecurity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMainScreenSecurity.DisableImage = null;
            this.chkMainScreenSecurity.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMainScreenSecurity.ForeColor = System.Drawing.Color.Navy;
            this.chkMainScreenSecurity.Icon = ((System.Drawing.Image)(resources.GetObject("chkMainScreenSecurity.Icon")));
            this.chkMainScreenSecurity.LanguageID = "6644";
            this.chkMainScreenSecurity.Location = new System.Drawing.Point(11, 312);
            this.chkMainScreenSecurity.Name = "chkMainScreenSecurity";
            this.chkMainScreenSecurity.Size = new System.Drawing.Size(311, 28);
            this.chkMainScreenSecurity.TabIndex = 451;
            this.chkMainScreenSecurity.TabStop = false;
            this.chkMainScreenSecurity.TagEx = null;
            this.chkMainScreenSecurity.Text = "Enable Main Screen Security";
            this.chkMainScreenSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pbLineTextPanel6
            //
            this.pbLineTextPanel6.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel6.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel6.Controls.Add(this.label5);
            this.pbLineTextPanel6.Controls.Add(this.btnKDSClear);
            this.pbLineTextPanel6.Controls.Add(this.chkKDSEnable);
            this.pbLineTextPanel6.Controls.Add(this.picker_autodelete);
            this.pbLineTextPanel6.Controls.Add(this.label3);
            this.pbLineTextPanel6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel6.LineWidth = 1F;
            this.pbLineTextPanel6.Location = new System.Drawing.Point(504, 482);
            this.pbLineTextPanel6.Name = "pbLineTextPanel6";
            this.pbLineTextPanel6.Radius = 0;
            this.pbLineTextPanel6.Size = new System.Drawing.Size(479, 100);
            this.pbLineTextPanel6.TabIndex = 445;
            //
            // label5
            //
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(15, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(207, 21);
            this.label5.TabIndex = 441;
            this.label5.Tag = "6134";
            this.label5.Text = "Auto-Delete Orders Interval:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnKDSClear
            //
            this.btnKDSClear.BackColor = System.Drawing.Color.Transparent;
            this.btnKDSClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKDSClear.BackgroundImage")));
            this.btnKDSClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKDSClear.DisableForeColor = System.Drawing.Color.White;
            this.btnKDSClear.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKDSClear.DisableImage")));
            this.btnKDSClear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnKDSClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnKDSClear.LanguageID = "6136";
            this.btnKDSClear.Location = new System.Drawing.Point(361, 39);
            this.btnKDSClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKDSClear.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKDSClear.MouseDownImage")));
            this.btnKDSClear.Name = "btnKDSClear";
            this.btnKDSClear.Size = new System.Drawing.Size(109, 52);
            this.btnKDSClear.TabIndex = 436;
            this.btnKDSClear.TabStop = false;
            this.btnKDSClear.Tag = "";
            this.btnKDSClear.Text = "Clear Orders";
            this.btnKDSClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKDSClear.Click += new System.EventHandler(this.btnKDSClear_Click);
            //
            // chkKDSEnable
            //
            this.chkKDSEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkKDSEnable.Checked = false;
            this.chkKDSEnable.CheckedBackgroundImage = null;
            this.chkKDSEnable.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkKDSEnable.CheckedIcon")));
            this.chkKDSEnable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKDSEnable.DisableImage = null;
            this.chkKDSEnable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKDSEnable.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkKDSEnable.Icon = ((System.Drawing.Image)(resources.GetObject("chkKDSEnable.Icon")));
            this.chkKDSEnable.LanguageID = "6135";
            this.chkKDSEnable.Location = new System.Drawing.Point(17, 27);
            this.chkKDSEnable.Name = "chkKDSEnable";
            this.chkKDSEnable.Size = new System.Drawing.Size(125, 28);
            this.chkKDSEnable.TabIndex = 440;
            this.chkKDSEnable.TabStop = false;
            this.chkKDSEnable.Tag = "5930";
            this.chkKDSEnable.TagEx = null;
            this.chkKDSEnable.Text = "Enable";
            this.chkKDSEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // picker_autodelete
            //
            this.picker_autodelete.CalendarFont = new System.Drawing.Font("Arial", 10F);
            this.picker_autodelete.CustomFormat = "HH:mm:ss";
            this.picker_autodelete.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.picker_autodelete.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picker_autodelete.Location = new System.Drawing.Point(228, 55);
            this.picker_autodelete.Name = "picker_autodelete";
            this.picker_autodelete.ShowUpDown = true;
            this.picker_autodelete.Size = new System.Drawing.Size(113, 27);
            this.picker_autodelete.TabIndex = 436;
            this.picker_autodelete.TabStop = false;
            this.picker_autodelete.Value = new System.DateTime(2009, 2, 19, 13, 33, 0, 0);
            //
            // label3
            //
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(15, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(458, 21);
            this.label3.TabIndex = 390;
            this.label3.Tag = "6133";
            this.label3.Text = "Kitchen Display System (KDS)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkMainWindow
            //
            this.chkMainWindow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMainWindow.BackColor = System.Drawing.Color.Transparent;
            this.chkMainWindow.Checked = false;
            this.chkMainWindow.CheckedBackgroundImage = null;
            this.chkMainWindow.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkMainWindow.CheckedIcon")));
            this.chkMainWindow.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMainWindow.DisableImage = null;
            this.chkMainWindow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMainWindow.ForeColor = System.Drawing.Color.Navy;
            this.chkMainWindow.Icon = ((System.Drawing.Image)(resources.GetObject("chkMainWindow.Icon")));
            this.chkMainWindow.LanguageID = "6017";
            this.chkMainWindow.Location = new System.Drawing.Point(11, 278);
            this.chkMainWindow.Name = "chkMainWindow";
            this.chkMainWindow.Size = new System.Drawing.Size(311, 28);
            this.chkMainWindow.TabIndex = 446;
            this.chkMainWindow.TabStop = false;
            this.chkMainWindow.TagEx = null;
            this.chkMainWindow.Text = "Set Startup Window";
            this.chkMainWindow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMainWindow.CheckedChanged += new System.EventHandler(this.chkMainWindow_CheckedChanged);
            //
            // cboMainWindow
            //
            this.cboMainWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMainWindow.Enabled = false;
            this.cboMainWindow.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMainWindow.FormattingEnabled = true;
            this.cboMainWindow.Location = new System.Drawing.Point(328, 276);
            this.cboMainWindow.Name = "cboMainWindow";
            this.cboMainWindow.Size = new System.Drawing.Size(159, 31);
            this.cboMainWindow.TabIndex = 445;
            //
            // pbLineTextPanel5
            //
            this.pbLineTextPanel5.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel5.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel5.Controls.Add(this.rdoReturnToWindows);
            this.pbLineTextPanel5.Controls.Add(this.lblExitOption);
            this.pbLineTextPanel5.Controls.Add(this.rdoShudownWindows);
            this.pbLineTextPanel5.Controls.Add(this.rdoSelect);
            this.pbLineTextPanel5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel5.LineWidth = 1F;
            this.pbLineTextPanel5.Location = new System.Drawing.Point(504, 378);
            this.pbLineTextPanel5.Name = "pbLineTextPanel5";
            this.pbLineTextPanel5.Radius = 0;
            this.pbLineTextPanel5.Size = new System.Drawing.Size(479, 100);
            this.pbLineTextPanel5.TabIndex = 444;
            //
            // rdoReturnToWindows
            //
            this.rdoReturnToWindows.BackColor = System.Drawing.Color.Transparent;
            this.rdoReturnToWindows.Checked = true;
            this.rdoReturnToWindows.CheckedBackgroundImage = null;
            this.rdoReturnToWindows.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoReturnToWindows.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoReturnToWindows.CheckedIcon")));
            this.rdoReturnToWindows.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoReturnToWindows.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoReturnToWindows.Icon = ((System.Drawing.Image)(resources.GetObject("rdoReturnToWindows.Icon")));
            this.rdoReturnToWindows.LanguageID = "5970";
            this.rdoReturnToWindows.Location = new System.Drawing.Point(18, 66);
            this.rdoReturnToWindows.Name = "rdoReturnToWindows";
            this.rdoReturnToWindows.Size = new System.Drawing.Size(220, 28);
            this.rdoReturnToWindows.TabIndex = 1;
            this.rdoReturnToWindows.TabStop = true;
            this.rdoReturnToWindows.Tag = "";
            this.rdoReturnToWindows.Text = "Return To Windows";
            this.rdoReturnToWindows.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoReturnToWindows.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoReturnToWindows.UseVisualStyleBackColor = true;
            //
            // lblExitOption
            //
            this.lblExitOption.Export = false;
            this.lblExitOption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblExitOption.ForeColor = System.Drawing.Color.Navy;
            this.lblExitOption.IsFlexible = false;
            this.lblExitOption.Location = new System.Drawing.Point(15, 7);
            this.lblExitOption.Name = "lblExitOption";
            this.lblExitOption.Size = new System.Drawing.Size(458, 21);
            this.lblExitOption.TabIndex = 390;
            this.lblExitOption.Tag = "5968";
            this.lblExitOption.Text = "Exit Program Option";
            this.lblExitOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // rdoShudownWindows
            //
            this.rdoShudownWindows.BackColor = System.Drawing.Color.Transparent;
            this.rdoShudownWindows.CheckedBackgroundImage = null;
            this.rdoShudownWindows.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoShudownWindows.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoShudownWindows.CheckedIcon")));
            this.rdoShudownWindows.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoShudownWindows.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoShudownWindows.Icon = ((System.Drawing.Image)(resources.GetObject("rdoShudownWindows.Icon")));
            this.rdoShudownWindows.LanguageID = "5971";
            this.rdoShudownWindows.Location = new System.Drawing.Point(249, 66);
            this.rdoShudownWindows.Name = "rdoShudownWindows";
            this.rdoShudownWindows.Size = new System.Drawing.Size(220, 28);
            this.rdoShudownWindows.TabIndex = 2;
            this.rdoShudownWindows.Tag = "";
            this.rdoShudownWindows.Text = "Shutdown Windows";
            this.rdoShudownWindows.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoShudownWindows.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoShudownWindows.UseVisualStyleBackColor = true;
            //
            // rdoSelect
            //
            this.rdoSelect.BackColor = System.Drawing.Color.Transparent;
            this.rdoSelect.CheckedBackgroundImage = null;
            this.rdoSelect.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoSelect.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoSelect.CheckedIcon")));
            this.rdoSelect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelect.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoSelect.Icon = ((System.Drawing.Image)(resources.GetObject("rdoSelect.Icon")));
            this.rdoSelect.LanguageID = "5969";
            this.rdoSelect.Location = new System.Drawing.Point(18, 32);
            this.rdoSelect.Name = "rdoSelect";
            this.rdoSelect.Size = new System.Drawing.Size(451, 28);
            this.rdoSelect.TabIndex = 0;
            this.rdoSelect.Tag = "";
            this.rdoSelect.Text = "Select Return To Winodws or Shutdown Windows";
            this.rdoSelect.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSelect.UseVisualStyleBackColor = true;
            //
            // chkDefaultModifierType
            //
            this.chkDefaultModifierType.BackColor = System.Drawing.Color.Transparent;
            this.chkDefaultModifierType.Checked = false;
            this.chkDefaultModifierType.CheckedBackgroundImage = null;
            this.chkDefaultModifierType.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDefaultModifierType.CheckedIcon")));
            this.chkDefaultModifierType.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDefaultModifierType.DisableImage = null;
            this.chkDefaultModifierType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefaultModifierType.ForeColor = System.Drawing.Color.Navy;
            this.chkDefaultModifierType.Icon = ((System.Drawing.Image)(resources.GetObject("chkDefaultModifierType.Icon")));
            this.chkDefaultModifierType.LanguageID = "5950";
            this.chkDefaultModifierType.Location = new System.Drawing.Point(11, 244);
            this.chkDefaultModifierType.Name = "chkDefaultModifierType";
            this.chkDefaultModifierType.Size = new System.Drawing.Size(476, 28);
            this.chkDefaultModifierType.TabIndex = 11;
            this.chkDefaultModifierType.TabStop = false;
            this.chkDefaultModifierType.TagEx = null;
            this.chkDefaultModifierType.Text = "Use Default Modifier";
            this.chkDefaultModifierType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pbLineTextPanel4
            //
            this.pbLineTextPanel4.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel4.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel4.Controls.Add(this.lblStaffMeal);
            this.pbLineTextPanel4.Controls.Add(this.chkStaffMeal);
            this.pbLineTextPanel4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel4.LineWidth = 1F;
            this.pbLineTextPanel4.Location = new System.Drawing.Point(503, 301);
            this.pbLineTextPanel4.Name = "pbLineTextPanel4";
            this.pbLineTextPanel4.Radius = 0;
            this.pbLineTextPanel4.Size = new System.Drawing.Size(479, 71);
            this.pbLineTextPanel4.TabIndex = 444;
            //
            // lblStaffMeal
            //
            this.lblStaffMeal.Export = false;
            this.lblStaffMeal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStaffMeal.ForeColor = System.Drawing.Color.Navy;
            this.lblStaffMeal.IsFlexible = false;
            this.lblStaffMeal.Location = new System.Drawing.Point(15, 7);
            this.lblStaffMeal.Name = "lblStaffMeal";
            this.lblStaffMeal.Size = new System.Drawing.Size(458, 21);
            this.lblStaffMeal.TabIndex = 439;
            this.lblStaffMeal.Tag = "5925";
            this.lblStaffMeal.Text = "Staff Meal";
            this.lblStaffMeal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkStaffMeal
            //
            this.chkStaffMeal.BackColor = System.Drawing.Color.Transparent;
            this.chkStaffMeal.Checked = false;
            this.chkStaffMeal.CheckedBackgroundImage = null;
            this.chkStaffMeal.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkStaffMeal.CheckedIcon")));
            this.chkStaffMeal.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkStaffMeal.DisableImage = null;
            this.chkStaffMeal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStaffMeal.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkStaffMeal.Icon = ((System.Drawing.Image)(resources.GetObject("chkStaffMeal.Icon")));
            this.chkStaffMeal.LanguageID = "6300";
            this.chkStaffMeal.Location = new System.Drawing.Point(11, 36);
            this.chkStaffMeal.Name = "chkStaffMeal";
            this.chkStaffMeal.Size = new System.Drawing.Size(450, 28);
            this.chkStaffMeal.TabIndex = 0;
            this.chkStaffMeal.TabStop = false;
            this.chkStaffMeal.Tag = "6300";
            this.chkStaffMeal.TagEx = null;
            this.chkStaffMeal.Text = "Allow Only Selected Staff Meal";
            this.chkStaffMeal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pbLineTextPanel3
            //
            this.pbLineTextPanel3.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.Controls.Add(this.label13);
            this.pbLineTextPanel3.Controls.Add(this.rdoEstimatedAmount);
            this.pbLineTextPanel3.Controls.Add(this.rdoSortByCurrency);
            this.pbLineTextPanel3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel3.LineWidth = 1F;
            this.pbLineTextPanel3.Location = new System.Drawing.Point(503, 51);
            this.pbLineTextPanel3.Name = "pbLineTextPanel3";
            this.pbLineTextPanel3.Radius = 0;
            this.pbLineTextPanel3.Size = new System.Drawing.Size(479, 67);
            this.pbLineTextPanel3.TabIndex = 443;
            //
            // label13
            //
            this.label13.Export = false;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(15, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(458, 21);
            this.label13.TabIndex = 390;
            this.label13.Tag = "5346";
            this.label13.Text = "Smart Pay Display Option";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // rdoEstimatedAmount
            //
            this.rdoEstimatedAmount.BackColor = System.Drawing.Color.Transparent;
            this.rdoEstimatedAmount.CheckedBackgroundImage = null;
            this.rdoEstimatedAmount.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoEstimatedAmount.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoEstimatedAmount.CheckedIcon")));
            this.rdoEstimatedAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoEstimatedAmount.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoEstimatedAmount.Icon = ((System.Drawing.Image)(resources.GetObject("rdoEstimatedAmount.Icon")));
            this.rdoEstimatedAmount.LanguageID = "5348";
            this.rdoEstimatedAmount.Location = new System.Drawing.Point(253, 32);
            this.rdoEstimatedAmount.Name = "rdoEstimatedAmount";
            this.rdoEstimatedAmount.Size = new System.Drawing.Size(220, 28);
            this.rdoEstimatedAmount.TabIndex = 1;
            this.rdoEstimatedAmount.Tag = "";
            this.rdoEstimatedAmount.Text = "Display estimated amount";
            this.rdoEstimatedAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEstimatedAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoEstimatedAmount.UseVisualStyleBackColor = true;
            //
            // rdoSortByCurrency
            //
            this.rdoSortByCurrency.BackColor = System.Drawing.Color.Transparent;
            this.rdoSortByCurrency.Checked = true;
            this.rdoSortByCurrency.CheckedBackgroundImage = null;
            this.rdoSortByCurrency.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoSortByCurrency.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoSortByCurrency.CheckedIcon")));
            this.rdoSortByCurrency.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSortByCurrency.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoSortByCurrency.Icon = ((System.Drawing.Image)(resources.GetObject("rdoSortByCurrency.Icon")));
            this.rdoSortByCurrency.LanguageID = "5347";
            this.rdoSortByCurrency.Location = new System.Drawing.Point(18, 32);
            this.rdoSortByCurrency.Name = "rdoSortByCurrency";
            this.rdoSortByCurrency.Size = new System.Drawing.Size(220, 28);
            this.rdoSortByCurrency.TabIndex = 0;
            this.rdoSortByCurrency.TabStop = true;
            this.rdoSortByCurrency.Tag = "";
            this.rdoSortByCurrency.Text = "Sort by currentcy";
            this.rdoSortByCurrency.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSortByCurrency.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSortByCurrency.UseVisualStyleBackColor = true;
            //
            // pbLineTextPanel2
            //
            this.pbLineTextPanel2.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel2.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel2.Controls.Add(this.label10);
            this.pbLineTextPanel2.Controls.Add(this.rdoRecentOrderFirst);
            this.pbLineTextPanel2.Controls.Add(this.rdoOldestOrderFirst);
            this.pbLineTextPanel2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel2.LineWidth = 1F;
            this.pbLineTextPanel2.Location = new System.Drawing.Point(503, 122);
            this.pbLineTextPanel2.Name = "pbLineTextPanel2";
            this.pbLineTextPanel2.Radius = 0;
            this.pbLineTextPanel2.Size = new System.Drawing.Size(479, 67);
            this.pbLineTextPanel2.TabIndex = 442;
            //
            // label10
            //
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(15, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(458, 21);
            this.label10.TabIndex = 435;
            this.label10.Tag = "5876";
            this.label10.Text = "Order List Sort Option";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // rdoRecentOrderFirst
            //
            this.rdoRecentOrderFirst.BackColor = System.Drawing.Color.Transparent;
            this.rdoRecentOrderFirst.CheckedBackgroundImage = null;
            this.rdoRecentOrderFirst.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoRecentOrderFirst.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoRecentOrderFirst.CheckedIcon")));
            this.rdoRecentOrderFirst.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRecentOrderFirst.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoRecentOrderFirst.Icon = ((System.Drawing.Image)(resources.GetObject("rdoRecentOrderFirst.Icon")));
            this.rdoRecentOrderFirst.LanguageID = "5877";
            this.rdoRecentOrderFirst.Location = new System.Drawing.Point(253, 32);
            this.rdoRecentOrderFirst.Name = "rdoRecentOrderFirst";
            this.rdoRecentOrderFirst.Size = new System.Drawing.Size(220, 28);
            this.rdoRecentOrderFirst.TabIndex = 1;
            this.rdoRecentOrderFirst.Tag = "";
            this.rdoRecentOrderFirst.Text = "Recent Order First";
            this.rdoRecentOrderFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRecentOrderFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoRecentOrderFirst.UseVisualStyleBackColor = true;
            //
            // rdoOldestOrderFirst
            //
            this.rdoOldestOrderFirst.BackColor = System.Drawing.Color.Transparent;
            this.rdoOldestOrderFirst.Checked = true;
            this.rdoOldestOrderFirst.CheckedBackgroundImage = null;
            this.rdoOldestOrderFirst.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoOldestOrderFirst.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoOldestOrderFirst.CheckedIcon")));
            this.rdoOldestOrderFirst.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOldestOrderFirst.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoOldestOrderFirst.Icon = ((System.Drawing.Image)(resources.GetObject("rdoOldestOrderFirst.Icon")));
            this.rdoOldestOrderFirst.LanguageID = "5878";
            this.rdoOldestOrderFirst.Location = new System.Drawing.Point(18, 32);
            this.rdoOldestOrderFirst.Name = "rdoOldestOrderFirst";
            this.rdoOldestOrderFirst.Size = new System.Drawing.Size(220, 28);
            this.rdoOldestOrderFirst.TabIndex = 0;
            this.rdoOldestOrderFirst.TabStop = true;
            this.rdoOldestOrderFirst.Tag = "";
            this.rdoOldestOrderFirst.Text = "Oldest Order First";
            this.rdoOldestOrderFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoOldestOrderFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoOldestOrderFirst.UseVisualStyleBackColor = true;
            //
            // pbLineTextPanel1
            //
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.Controls.Add(this.chkClose);
            this.pbLineTextPanel1.Controls.Add(this.chkOpen);
            this.pbLineTextPanel1.Controls.Add(this.chkBusinessSchedule);
            this.pbLineTextPanel1.Controls.Add(this.dtpOpen);
            this.pbLineTextPanel1.Controls.Add(this.btnDay);
            this.pbLineTextPanel1.Controls.Add(this.dtpClose);
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(503, 193);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 0;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(479, 104);
            this.pbLineTextPanel1.TabIndex = 441;
            //
            // chkClose
            //
            this.chkClose.BackColor = System.Drawing.Color.Transparent;
            this.chkClose.Checked = false;
            this.chkClose.CheckedBackgroundImage = null;
            this.chkClose.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkClose.CheckedIcon")));
            this.chkClose.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkClose.DisableImage = null;
            this.chkClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClose.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkClose.Icon = ((System.Drawing.Image)(resources.GetObject("chkClose.Icon")));
            this.chkClose.LanguageID = "1384";
            this.chkClose.Location = new System.Drawing.Point(18, 67);
            this.chkClose.Name = "chkClose";
            this.chkClose.Size = new System.Drawing.Size(205, 30);
            this.chkClose.TabIndex = 2;
            this.chkClose.TabStop = false;
            this.chkClose.TagEx = null;
            this.chkClose.Text = "Closing Time";
            this.chkClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkOpen
            //
            this.chkOpen.BackColor = System.Drawing.Color.Transparent;
            this.chkOpen.Checked = false;
            this.chkOpen.CheckedBackgroundImage = null;
            this.chkOpen.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkOpen.CheckedIcon")));
            this.chkOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOpen.DisableImage = null;
            this.chkOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpen.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkOpen.Icon = ((System.Drawing.Image)(resources.GetObject("chkOpen.Icon")));
            this.chkOpen.LanguageID = "5775";
            this.chkOpen.Location = new System.Drawing.Point(18, 34);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.Size = new System.Drawing.Size(205, 30);
            this.chkOpen.TabIndex = 0;
            this.chkOpen.TabStop = false;
            this.chkOpen.TagEx = null;
            this.chkOpen.Text = "Opening Time";
            this.chkOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkBusinessSchedule
            //
            this.chkBusinessSchedule.BackColor = System.Drawing.Color.Transparent;
            this.chkBusinessSchedule.Checked = false;
            this.chkBusinessSchedule.CheckedBackgroundImage = null;
            this.chkBusinessSchedule.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkBusinessSchedule.CheckedIcon")));
            this.chkBusinessSchedule.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBusinessSchedule.DisableImage = null;
            this.chkBusinessSchedule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBusinessSchedule.ForeColor = System.Drawing.Color.Navy;
            this.chkBusinessSchedule.Icon = ((System.Drawing.Image)(resources.GetObject("chkBusinessSchedule.Icon")));
            this.chkBusinessSchedule.LanguageID = "5922";
            this.chkBusinessSchedule.Location = new System.Drawing.Point(11, 6);
            this.chkBusinessSchedule.Name = "chkBusinessSchedule";
            this.chkBusinessSchedule.Size = new System.Drawing.Size(459, 28);
            this.chkBusinessSchedule.TabIndex = 435;
            this.chkBusinessSchedule.TabStop = false;
            this.chkBusinessSchedule.TagEx = null;
            this.chkBusinessSchedule.Text = "Restrict Business by Schedule";
            this.chkBusinessSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBusinessSchedule.CheckedChanged += new System.EventHandler(this.chkBusinessSchedule_CheckedChanged);
            //
            // dtpOpen
            //
            this.dtpOpen.CalendarFont = new System.Drawing.Font("Arial", 10F);
            this.dtpOpen.CustomFormat = "HH:mm";
            this.dtpOpen.Enabled = false;
            this.dtpOpen.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.dtpOpen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOpen.Location = new System.Drawing.Point(229, 37);
            this.dtpOpen.Name = "dtpOpen";
            this.dtpOpen.ShowUpDown = true;
            this.dtpOpen.Size = new System.Drawing.Size(124, 27);
            this.dtpOpen.TabIndex = 1;
            this.dtpOpen.TabStop = false;
            this.dtpOpen.Value = new System.DateTime(2009, 2, 19, 13, 33, 0, 0);
            //
            // btnDay
            //
            this.btnDay.BackColor = System.Drawing.Color.Transparent;
            this.btnDay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDay.BackgroundImage")));
            this.btnDay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDay.DisableForeColor = System.Drawing.Color.White;
            this.btnDay.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnDay.DisableImage")));
            this.btnDay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDay.LanguageID = "1199";
            this.btnDay.Location = new System.Drawing.Point(362, 45);
            this.btnDay.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDay.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnDay.MouseDownImage")));
            this.btnDay.Name = "btnDay";
            this.btnDay.Size = new System.Drawing.Size(111, 52);
            this.btnDay.TabIndex = 4;
            this.btnDay.TabStop = false;
            this.btnDay.Tag = "";
            this.btnDay.Text = "Day";
            this.btnDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDay_MouseClick);
            //
            // dtpClose
            //
            this.dtpClose.CalendarFont = new System.Drawing.Font("Arial", 10F);
            this.dtpClose.CustomFormat = "HH:mm";
            this.dtpClose.Enabled = false;
            this.dtpClose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.dtpClose.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpClose.Location = new System.Drawing.Point(229, 70);
            this.dtpClose.Name = "dtpClose";
            this.dtpClose.ShowUpDown = true;
            this.dtpClose.Size = new System.Drawing.Size(124, 27);
            this.dtpClose.TabIndex = 3;
            this.dtpClose.TabStop = false;
            this.dtpClose.Value = new System.DateTime(2009, 2, 19, 13, 33, 0, 0);
            //
            // panel4
            //
            this.panel4.Controls.Add(this.chkUseStoreLogo);
            this.panel4.Controls.Add(this.btnStoreLogo);
            this.panel4.Location = new System.Drawing.Point(504, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(477, 43);
            this.panel4.TabIndex = 440;
            //
            // chkUseStoreLogo
            //
            this.chkUseStoreLogo.BackColor = System.Drawing.Color.Transparent;
            this.chkUseStoreLogo.Checked = false;
            this.chkUseStoreLogo.CheckedBackgroundImage = null;
            this.chkUseStoreLogo.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkUseStoreLogo.CheckedIcon")));
            this.chkUseStoreLogo.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkUseStoreLogo.DisableImage = null;
            this.chkUseStoreLogo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseStoreLogo.ForeColor = System.Drawing.Color.Navy;
            this.chkUseStoreLogo.Icon = ((System.Drawing.Image)(resources.GetObject("chkUseStoreLogo.Icon")));
            this.chkUseStoreLogo.LanguageID = "5900";
            this.chkUseStoreLogo.Location = new System.Drawing.Point(10, 8);
            this.chkUseStoreLogo.Name = "chkUseStoreLogo";
            this.chkUseStoreLogo.Size = new System.Drawing.Size(361, 28);
            this.chkUseStoreLogo.TabIndex = 0;
            this.chkUseStoreLogo.TabStop = false;
            this.chkUseStoreLogo.TagEx = null;
            this.chkUseStoreLogo.Text = "Display Logo on Login Screen";
            this.chkUseStoreLogo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkUseStoreLogo.CheckedChanged += new System.EventHandler(this.chkUseStoreLogo_CheckedChanged);
            //
            // btnStoreLogo
            //
            this.btnStoreLogo.BackColor = System.Drawing.Color.Transparent;
            this.btnStoreLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStoreLogo.BackgroundImage")));
            this.btnStoreLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStoreLogo.DisableForeColor = System.Drawing.Color.White;
            this.btnStoreLogo.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnStoreLogo.DisableImage")));
            this.btnStoreLogo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStoreLogo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnStoreLogo.LanguageID = "1089";
            this.btnStoreLogo.Location = new System.Drawing.Point(377, 5);
            this.btnStoreLogo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnStoreLogo.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnStoreLogo.MouseDownImage")));
            this.btnStoreLogo.Name = "btnStoreLogo";
            this.btnStoreLogo.Size = new System.Drawing.Size(95, 31);
            this.btnStoreLogo.TabIndex = 432;
            this.btnStoreLogo.TabStop = false;
            this.btnStoreLogo.Tag = "";
            this.btnStoreLogo.Text = "Setting";
            this.btnStoreLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStoreLogo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLogo_MouseClick);
            //
            // simpleLine1
            //
            this.simpleLine1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.simpleLine1.DirectLine = RENRAVEL.CustomControl.ETC.SimpleLine.DirectType.Vertical;
            this.simpleLine1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLine1.IsDoubleLine = false;
            this.simpleLine1.LineColor = System.Drawing.Color.Gray;
            this.simpleLine1.LineWidth = 1.25F;
            this.simpleLine1.Location = new System.Drawing.Point(489, 6);
            this.simpleLine1.Margin = new System.Windows.Forms.Padding(0);
            this.simpleLine1.Name = "simpleLine1";
            this.simpleLine1.SecondLineColor = System.Drawing.Color.Red;
            this.simpleLine1.Size = new System.Drawing.Size(11, 585);
            this.simpleLine1.TabIndex = 432;
            this.simpleLine1.Text = "simpleLine1";
            //
            // chkDisplayChangeAfterTender
            //
            this.chkDisplayChangeAfterTender.BackColor = System.Drawing.Color.Transparent;
            this.chkDisplayChangeAfterTender.Checked = false;
            this.chkDisplayChangeAfterTender.CheckedBackgroundImage = null;
            this.chkDisplayChangeAfterTender.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDisplayChangeAfterTender.CheckedIcon")));
            this.chkDisplayChangeAfterTender.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDisplayChangeAfterTender.DisableImage = null;
            this.chkDisplayChangeAfterTender.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplayChangeAfterTender.ForeColor = System.Drawing.Color.Navy;
            this.chkDisplayChangeAfterTender.Icon = ((System.Drawing.Image)(resources.GetObject("chkDisplayChangeAfterTender.Icon")));
            this.chkDisplayChangeAfterTender.LanguageID = "5305";
            this.chkDisplayChangeAfterTender.Location = new System.Drawing.Point(10, 6);
            this.chkDisplayChangeAfterTender.Name = "chkDisplayChangeAfterTender";
            this.chkDisplayChangeAfterTender.Size = new System.Drawing.Size(476, 28);
            this.chkDisplayChangeAfterTender.TabIndex = 0;
            this.chkDisplayChangeAfterTender.TabStop = false;
            this.chkDisplayChangeAfterTender.TagEx = null;
            this.chkDisplayChangeAfterTender.Text = "Display Change after Tender";
            this.chkDisplayChangeAfterTender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkTimeCardEnds
            //
            this.chkTimeCardEnds.BackColor = System.Drawing.Color.Transparent;
            this.chkTimeCardEnds.Checked = false;
            this.chkTimeCardEnds.CheckedBackgroundImage = null;
            this.chkTimeCardEnds.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkTimeCardEnds.CheckedIcon")));
            this.chkTimeCardEnds.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTimeCardEnds.DisableImage = null;
        }
    }
}
