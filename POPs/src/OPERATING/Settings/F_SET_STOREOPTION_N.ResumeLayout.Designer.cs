using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
	public partial class F_SET_STOREOPTION_N : POSForm, IWizardForm
	{
		private void InitializeComponentPart9()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Settings.F_SET_STOREOPTION_N));
			this.chkMustEnterReason.BackColor = System.Drawing.Color.Transparent;
			this.chkMustEnterReason.Checked = false;
			this.chkMustEnterReason.CheckedBackgroundImage = null;
			this.chkMustEnterReason.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkMustEnterReason.CheckedIcon")));
			this.chkMustEnterReason.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkMustEnterReason.DisableImage = null;
			this.chkMustEnterReason.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMustEnterReason.ForeColor = System.Drawing.Color.Navy;
			this.chkMustEnterReason.Icon = ((System.Drawing.Image)(resources.GetObject("chkMustEnterReason.Icon")));
			this.chkMustEnterReason.LanguageID = "8933";
			this.chkMustEnterReason.Location = new System.Drawing.Point(17, 23);
			this.chkMustEnterReason.Name = "chkMustEnterReason";
			this.chkMustEnterReason.Size = new System.Drawing.Size(476, 28);
			this.chkMustEnterReason.TabIndex = 9;
			this.chkMustEnterReason.TabStop = false;
			this.chkMustEnterReason.TagEx = null;
			this.chkMustEnterReason.Text = "User must enter inventory adjustment reason to proceed";
			this.chkMustEnterReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkSelectOnlyPredefinedReasons
			// 
			this.chkSelectOnlyPredefinedReasons.BackColor = System.Drawing.Color.Transparent;
			this.chkSelectOnlyPredefinedReasons.Checked = false;
			this.chkSelectOnlyPredefinedReasons.CheckedBackgroundImage = null;
			this.chkSelectOnlyPredefinedReasons.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkSelectOnlyPredefinedReasons.CheckedIcon")));
			this.chkSelectOnlyPredefinedReasons.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkSelectOnlyPredefinedReasons.DisableImage = null;
			this.chkSelectOnlyPredefinedReasons.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSelectOnlyPredefinedReasons.ForeColor = System.Drawing.Color.Navy;
			this.chkSelectOnlyPredefinedReasons.Icon = ((System.Drawing.Image)(resources.GetObject("chkSelectOnlyPredefinedReasons.Icon")));
			this.chkSelectOnlyPredefinedReasons.LanguageID = "8934";
			this.chkSelectOnlyPredefinedReasons.Location = new System.Drawing.Point(17, 57);
			this.chkSelectOnlyPredefinedReasons.Name = "chkSelectOnlyPredefinedReasons";
			this.chkSelectOnlyPredefinedReasons.Size = new System.Drawing.Size(476, 28);
			this.chkSelectOnlyPredefinedReasons.TabIndex = 10;
			this.chkSelectOnlyPredefinedReasons.TabStop = false;
			this.chkSelectOnlyPredefinedReasons.TagEx = null;
			this.chkSelectOnlyPredefinedReasons.Text = "User can select only from predefined reasons";
			this.chkSelectOnlyPredefinedReasons.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkChangeItemStatus
			// 
			this.chkChangeItemStatus.BackColor = System.Drawing.Color.Transparent;
			this.chkChangeItemStatus.Checked = false;
			this.chkChangeItemStatus.CheckedBackgroundImage = null;
			this.chkChangeItemStatus.CheckedIcon = null;
			this.chkChangeItemStatus.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkChangeItemStatus.DisableImage = null;
			this.chkChangeItemStatus.Icon = null;
			this.chkChangeItemStatus.LanguageID = "";
			this.chkChangeItemStatus.Location = new System.Drawing.Point(0, 0);
			this.chkChangeItemStatus.Name = "chkChangeItemStatus";
			this.chkChangeItemStatus.Size = new System.Drawing.Size(0, 0);
			this.chkChangeItemStatus.TabIndex = 459;
			this.chkChangeItemStatus.TagEx = null;
			this.chkChangeItemStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnKeyboard
			// 
			this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
			this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
			this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
			this.btnKeyboard.LanguageID = "";
			this.btnKeyboard.Location = new System.Drawing.Point(905, 3);
			this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
			this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
			this.btnKeyboard.Name = "btnKeyboard";
			this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
			this.btnKeyboard.TabIndex = 1;
			this.btnKeyboard.TabStop = false;
			this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(964, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(60, 42);
			this.btnClose.TabIndex = 340;
			this.btnClose.TabStop = false;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlTopLine
			// 
			this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
			this.pnlTopLine.Controls.Add(this.label17);
			this.pnlTopLine.Controls.Add(this.btnClose);
			this.pnlTopLine.Controls.Add(this.btnKeyboard);
			this.pnlTopLine.Controls.Add(this.label1);
			this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
			this.pnlTopLine.Name = "pnlTopLine";
			this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
			this.pnlTopLine.TabIndex = 20054;
			// 
			// label17
			// 
			this.label17.Export = false;
			this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
			this.label17.IsFlexible = false;
			this.label17.Location = new System.Drawing.Point(963, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(1, 43);
			this.label17.TabIndex = 2;
			// 
			// chkConvRateRecipe
			// 
			this.chkConvRateRecipe.BackColor = System.Drawing.Color.Transparent;
			this.chkConvRateRecipe.Checked = false;
			this.chkConvRateRecipe.CheckedBackgroundImage = null;
			this.chkConvRateRecipe.CheckedIcon = NResource.ChkBtn_on;
			this.chkConvRateRecipe.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkConvRateRecipe.DisableImage = null;
			this.chkConvRateRecipe.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkConvRateRecipe.ForeColor = System.Drawing.Color.Navy;
			this.chkConvRateRecipe.Icon = NResource.ChkBtn_off;
			this.chkConvRateRecipe.LanguageID = "9187";
			this.chkConvRateRecipe.Location = new System.Drawing.Point(17, 416);
			this.chkConvRateRecipe.Name = "chkConvRateRecipe";
			this.chkConvRateRecipe.Size = new System.Drawing.Size(476, 28);
			this.chkConvRateRecipe.TabIndex = 558;
			this.chkConvRateRecipe.TagEx = null;
			this.chkConvRateRecipe.Text = "in Recipe Builder Let the converte rate follow item Unit format.";
			this.chkConvRateRecipe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// F_SET_STOREOPTION_N
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.pnlTopLine);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_SET_STOREOPTION_N";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.F_SET_STOREOPTION_N_Load);
			this.pnlCenter.ResumeLayout(false);
			this.tbStoreOperation.ResumeLayout(false);
			this.tabCommon.ResumeLayout(false);
			this.tabCommon.PerformLayout();
			this.pbLineTextPanel19.ResumeLayout(false);
			this.pbLineTextPanel7.ResumeLayout(false);
			this.pbLineTextPanel6.ResumeLayout(false);
			this.pbLineTextPanel5.ResumeLayout(false);
			this.pbLineTextPanel4.ResumeLayout(false);
			this.pbLineTextPanel3.ResumeLayout(false);
			this.pbLineTextPanel2.ResumeLayout(false);
			this.pbLineTextPanel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tabDineIn.ResumeLayout(false);
			this.tabDineIn.PerformLayout();
			this.pbLineTextPanel17.ResumeLayout(false);
			this.pbLineTextPanel17.PerformLayout();
			this.pbLineTextPanel13.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.tabQuickServe.ResumeLayout(false);
			this.pbLineTextPanel14.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.pbLineTextPanel8.ResumeLayout(false);
			this.tabDelivery.ResumeLayout(false);
			this.pbLineTextPanel15.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel13.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.tabDriveThru.ResumeLayout(false);
			this.pbLineTextPanel16.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.panel8.ResumeLayout(false);
			this.tabCatering.ResumeLayout(false);
			this.tabOthers.ResumeLayout(false);
			this.tbOthersTabs.ResumeLayout(false);
			this.tbOtherOptions1.ResumeLayout(false);
			this.tbOtherOptions1.PerformLayout();
			this.tbOtherOptions2.ResumeLayout(false);
			this.pbLineTextPanel12.ResumeLayout(false);
			this.pbLineTextPanel11.ResumeLayout(false);
			this.pbLineTextPanel10.ResumeLayout(false);
			this.tbOtherOptions3.ResumeLayout(false);
			this.pbLineTextPanel18.ResumeLayout(false);
			this.tbCallCenter.ResumeLayout(false);
			this.groupCallCenterServer.ResumeLayout(false);
			this.pbLineTextPanel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbTimeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_sendCount)).EndInit();
			this.groupOrdersReceiver.ResumeLayout(false);
			this.tbCashierInOut.ResumeLayout(false);
			this.tbCashierInOut.PerformLayout();
			this.tbInventoryOptions.ResumeLayout(false);
			this.posPanel1.ResumeLayout(false);
			this.pnlTopLine.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
