namespace POPs.OPERATING.Settings
{
    partial class F_SET_TIP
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_TIP));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblMinimumAmount = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.txtMinimumAmount = new ZENMETOR.Util.POSMaskEdit();
            this.lblGratuityPercent2 = new ZENMETOR.Util.POSLabel();
            this.chkGratuityAmount = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblGratuityAmount2 = new ZENMETOR.Util.POSLabel();
            this.txtGratuityPercent1 = new ZENMETOR.Util.POSMaskEdit();
            this.txtGratuityAmount1 = new ZENMETOR.Util.POSMaskEdit();
            this.txtGratuityPercent2 = new ZENMETOR.Util.POSMaskEdit();
            this.txtGratuityAmount2 = new ZENMETOR.Util.POSMaskEdit();
            this.lblGratuityPercent1 = new ZENMETOR.Util.POSLabel();
            this.lblGratuityAmount1 = new ZENMETOR.Util.POSLabel();
            this.lblGratuityPercent3 = new ZENMETOR.Util.POSLabel();
            this.lblGratuityAmount3 = new ZENMETOR.Util.POSLabel();
            this.txtGratuityPercent3 = new ZENMETOR.Util.POSMaskEdit();
            this.txtGratuityAmount3 = new ZENMETOR.Util.POSMaskEdit();
            this.chkTipAdjustmentCheck = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtForceTipPercentage = new ZENMETOR.Util.POSMaskEdit();
            this.txtForceTipNumPeople = new ZENMETOR.Util.POSMaskEdit();
            this.cbGratuity = new System.Windows.Forms.ComboBox();
            this.chkRefundTip = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.lblMinimumLine = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(253, 32);
            this.label1.TabIndex = 347;
            this.label1.Tag = "5257";
            this.label1.Text = "Gratuity";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(738, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 41);
            this.btnClose.TabIndex = 348;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(736, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 457;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(682, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 456;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.panel9);
            this.pbPanel.Controls.Add(this.chkTipAdjustmentCheck);
            this.pbPanel.Controls.Add(this.txtForceTipPercentage);
            this.pbPanel.Controls.Add(this.txtForceTipNumPeople);
            this.pbPanel.Controls.Add(this.cbGratuity);
            this.pbPanel.Controls.Add(this.chkRefundTip);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.Controls.Add(this.label6);
            this.pbPanel.Controls.Add(this.lblMinimumLine);
            this.pbPanel.Controls.Add(this.label4);
            this.pbPanel.Controls.Add(this.label5);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(12, 11);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(756, 453);
            this.pbPanel.TabIndex = 405;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblMinimumAmount);
            this.panel9.Controls.Add(this.label2);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.txtMinimumAmount);
            this.panel9.Controls.Add(this.lblGratuityPercent2);
            this.panel9.Controls.Add(this.chkGratuityAmount);
            this.panel9.Controls.Add(this.lblGratuityAmount2);
            this.panel9.Controls.Add(this.txtGratuityPercent1);
            this.panel9.Controls.Add(this.txtGratuityAmount1);
            this.panel9.Controls.Add(this.txtGratuityPercent2);
            this.panel9.Controls.Add(this.txtGratuityAmount2);
            this.panel9.Controls.Add(this.lblGratuityPercent1);
            this.panel9.Controls.Add(this.lblGratuityAmount1);
            this.panel9.Controls.Add(this.lblGratuityPercent3);
            this.panel9.Controls.Add(this.lblGratuityAmount3);
            this.panel9.Controls.Add(this.txtGratuityPercent3);
            this.panel9.Controls.Add(this.txtGratuityAmount3);
            this.panel9.Location = new System.Drawing.Point(3, 266);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(733, 183);
            this.panel9.TabIndex = 481;
            // 
            // lblMinimumAmount
            // 
            this.lblMinimumAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblMinimumAmount.ForeColor = System.Drawing.Color.LightSalmon;
            this.lblMinimumAmount.Location = new System.Drawing.Point(404, 100);
            this.lblMinimumAmount.Name = "lblMinimumAmount";
            this.lblMinimumAmount.Size = new System.Drawing.Size(146, 21);
            this.lblMinimumAmount.TabIndex = 485;
            this.lblMinimumAmount.Tag = "1375";
            this.lblMinimumAmount.Text = "Minimum Amount:";
            this.lblMinimumAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(17, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 484;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(24, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 21);
            this.label3.TabIndex = 483;
            this.label3.Tag = "5948";
            this.label3.Text = "Suggested Gratuity";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinimumAmount
            // 
            this.txtMinimumAmount.BackColor = System.Drawing.Color.White;
            this.txtMinimumAmount.BASDCODE = "";
            this.txtMinimumAmount.CausesValidation = false;
            this.txtMinimumAmount.Enabled = false;
            this.txtMinimumAmount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtMinimumAmount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMinimumAmount.FORMATSTRING = null;
            this.txtMinimumAmount.HideSelection = false;
            this.txtMinimumAmount.Location = new System.Drawing.Point(556, 93);
            this.txtMinimumAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtMinimumAmount.MaxLength = 3;
            this.txtMinimumAmount.Name = "txtMinimumAmount";
            this.txtMinimumAmount.NoEnter = false;
            this.txtMinimumAmount.Size = new System.Drawing.Size(156, 30);
            this.txtMinimumAmount.TabIndex = 3;
            this.txtMinimumAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinimumAmount.WordWrap = false;
            this.txtMinimumAmount.TextChanged += new System.EventHandler(this.txtMinimumAmount_TextChanged);
            // 
            // lblGratuityPercent2
            // 
            this.lblGratuityPercent2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblGratuityPercent2.ForeColor = System.Drawing.Color.Navy;
            this.lblGratuityPercent2.Location = new System.Drawing.Point(155, 35);
            this.lblGratuityPercent2.Name = "lblGratuityPercent2";
            this.lblGratuityPercent2.Size = new System.Drawing.Size(110, 21);
            this.lblGratuityPercent2.TabIndex = 463;
            this.lblGratuityPercent2.Tag = "2346";
            this.lblGratuityPercent2.Text = "2nd Gratuity(%)";
            this.lblGratuityPercent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkGratuityAmount
            // 
            this.chkGratuityAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGratuityAmount.BackColor = System.Drawing.Color.Transparent;
            this.chkGratuityAmount.Checked = false;
            this.chkGratuityAmount.CheckedBackgroundImage = null;
            this.chkGratuityAmount.CheckedIcon = NResource.ChkBtn_on;
            this.chkGratuityAmount.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkGratuityAmount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGratuityAmount.ForeColor = System.Drawing.Color.Navy;
            this.chkGratuityAmount.Icon = NResource.ChkBtn_off;
            this.chkGratuityAmount.LanguageID = "6019";
            this.chkGratuityAmount.Location = new System.Drawing.Point(11, 93);
            this.chkGratuityAmount.Name = "chkGratuityAmount";
            this.chkGratuityAmount.Size = new System.Drawing.Size(367, 28);
            this.chkGratuityAmount.TabIndex = 481;
            this.chkGratuityAmount.TabStop = false;
            this.chkGratuityAmount.Tag = "";
            this.chkGratuityAmount.TagEx = null;
            this.chkGratuityAmount.Text = "Use Minimum Amount Suggested Gratuity";
            this.chkGratuityAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkGratuityAmount.CheckedChanged += new System.EventHandler(this.chkGratuityAmount_CheckedChanged);
            // 
            // lblGratuityAmount2
            // 
            this.lblGratuityAmount2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblGratuityAmount2.ForeColor = System.Drawing.Color.Navy;
            this.lblGratuityAmount2.Location = new System.Drawing.Point(155, 126);
            this.lblGratuityAmount2.Name = "lblGratuityAmount2";
            this.lblGratuityAmount2.Size = new System.Drawing.Size(110, 21);
            this.lblGratuityAmount2.TabIndex = 463;
            this.lblGratuityAmount2.Tag = "6021";
            this.lblGratuityAmount2.Text = "2nd Gratuity($)";
            this.lblGratuityAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGratuityPercent1
            // 
            this.txtGratuityPercent1.BackColor = System.Drawing.Color.White;
            this.txtGratuityPercent1.BASDCODE = "";
            this.txtGratuityPercent1.CausesValidation = false;
            this.txtGratuityPercent1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtGratuityPercent1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGratuityPercent1.FORMATSTRING = null;
            this.txtGratuityPercent1.HideSelection = false;
            this.txtGratuityPercent1.Location = new System.Drawing.Point(38, 59);
            this.txtGratuityPercent1.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Percent;
            this.txtGratuityPercent1.MaxLength = 3;
            this.txtGratuityPercent1.Name = "txtGratuityPercent1";
            this.txtGratuityPercent1.NoEnter = false;
            this.txtGratuityPercent1.Size = new System.Drawing.Size(100, 30);
            this.txtGratuityPercent1.TabIndex = 0;
            this.txtGratuityPercent1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGratuityPercent1.WordWrap = false;
            // 
            // txtGratuityAmount1
            // 
            this.txtGratuityAmount1.BackColor = System.Drawing.Color.White;
            this.txtGratuityAmount1.BASDCODE = "";
            this.txtGratuityAmount1.CausesValidation = false;
            this.txtGratuityAmount1.Enabled = false;
            this.txtGratuityAmount1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtGratuityAmount1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGratuityAmount1.FORMATSTRING = null;
            this.txtGratuityAmount1.HideSelection = false;
            this.txtGratuityAmount1.Location = new System.Drawing.Point(38, 150);
            this.txtGratuityAmount1.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtGratuityAmount1.MaxLength = 3;
            this.txtGratuityAmount1.Name = "txtGratuityAmount1";
            this.txtGratuityAmount1.NoEnter = false;
            this.txtGratuityAmount1.Size = new System.Drawing.Size(100, 30);
            this.txtGratuityAmount1.TabIndex = 4;
            this.txtGratuityAmount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGratuityAmount1.WordWrap = false;
            // 
            // txtGratuityPercent2
            // 
            this.txtGratuityPercent2.BackColor = System.Drawing.Color.White;
            this.txtGratuityPercent2.BASDCODE = "";
            this.txtGratuityPercent2.CausesValidation = false;
            this.txtGratuityPercent2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtGratuityPercent2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGratuityPercent2.FORMATSTRING = null;
            this.txtGratuityPercent2.HideSelection = false;
            this.txtGratuityPercent2.Location = new System.Drawing.Point(158, 59);
            this.txtGratuityPercent2.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Percent;
            this.txtGratuityPercent2.MaxLength = 3;
            this.txtGratuityPercent2.Name = "txtGratuityPercent2";
            this.txtGratuityPercent2.NoEnter = false;
            this.txtGratuityPercent2.Size = new System.Drawing.Size(100, 30);
            this.txtGratuityPercent2.TabIndex = 1;
            this.txtGratuityPercent2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGratuityPercent2.WordWrap = false;
            // 
            // txtGratuityAmount2
            // 
            this.txtGratuityAmount2.BackColor = System.Drawing.Color.White;
            this.txtGratuityAmount2.BASDCODE = "";
            this.txtGratuityAmount2.CausesValidation = false;
            this.txtGratuityAmount2.Enabled = false;
            this.txtGratuityAmount2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtGratuityAmount2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGratuityAmount2.FORMATSTRING = null;
            this.txtGratuityAmount2.HideSelection = false;
            this.txtGratuityAmount2.Location = new System.Drawing.Point(158, 150);
            this.txtGratuityAmount2.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtGratuityAmount2.MaxLength = 3;
            this.txtGratuityAmount2.Name = "txtGratuityAmount2";
            this.txtGratuityAmount2.NoEnter = false;
            this.txtGratuityAmount2.Size = new System.Drawing.Size(100, 30);
            this.txtGratuityAmount2.TabIndex = 5;
            this.txtGratuityAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGratuityAmount2.WordWrap = false;
            // 
            // lblGratuityPercent1
            // 
            this.lblGratuityPercent1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblGratuityPercent1.ForeColor = System.Drawing.Color.Navy;
            this.lblGratuityPercent1.Location = new System.Drawing.Point(35, 35);
            this.lblGratuityPercent1.Name = "lblGratuityPercent1";
            this.lblGratuityPercent1.Size = new System.Drawing.Size(110, 21);
            this.lblGratuityPercent1.TabIndex = 461;
            this.lblGratuityPercent1.Tag = "2345";
            this.lblGratuityPercent1.Text = "1st Gratuity (%)";
            this.lblGratuityPercent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGratuityAmount1
            // 
            this.lblGratuityAmount1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblGratuityAmount1.ForeColor = System.Drawing.Color.Navy;
            this.lblGratuityAmount1.Location = new System.Drawing.Point(35, 126);
            this.lblGratuityAmount1.Name = "lblGratuityAmount1";
            this.lblGratuityAmount1.Size = new System.Drawing.Size(110, 21);
            this.lblGratuityAmount1.TabIndex = 461;
            this.lblGratuityAmount1.Tag = "6020";
            this.lblGratuityAmount1.Text = "1st Gratuity ($)";
            this.lblGratuityAmount1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGratuityPercent3
            // 
            this.lblGratuityPercent3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblGratuityPercent3.ForeColor = System.Drawing.Color.Navy;
            this.lblGratuityPercent3.Location = new System.Drawing.Point(275, 35);
            this.lblGratuityPercent3.Name = "lblGratuityPercent3";
            this.lblGratuityPercent3.Size = new System.Drawing.Size(110, 21);
            this.lblGratuityPercent3.TabIndex = 465;
            this.lblGratuityPercent3.Tag = "2347";
            this.lblGratuityPercent3.Text = "3rd Gratuity(%)";
            this.lblGratuityPercent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGratuityAmount3
            // 
            this.lblGratuityAmount3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblGratuityAmount3.ForeColor = System.Drawing.Color.Navy;
            this.lblGratuityAmount3.Location = new System.Drawing.Point(275, 126);
            this.lblGratuityAmount3.Name = "lblGratuityAmount3";
            this.lblGratuityAmount3.Size = new System.Drawing.Size(110, 21);
            this.lblGratuityAmount3.TabIndex = 465;
            this.lblGratuityAmount3.Tag = "6022";
            this.lblGratuityAmount3.Text = "3rd Gratuity($)";
            this.lblGratuityAmount3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGratuityPercent3
            // 
            this.txtGratuityPercent3.BackColor = System.Drawing.Color.White;
            this.txtGratuityPercent3.BASDCODE = "";
            this.txtGratuityPercent3.CausesValidation = false;
            this.txtGratuityPercent3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtGratuityPercent3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGratuityPercent3.FORMATSTRING = null;
            this.txtGratuityPercent3.HideSelection = false;
            this.txtGratuityPercent3.Location = new System.Drawing.Point(278, 59);
            this.txtGratuityPercent3.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Percent;
            this.txtGratuityPercent3.MaxLength = 3;
            this.txtGratuityPercent3.Name = "txtGratuityPercent3";
            this.txtGratuityPercent3.NoEnter = false;
            this.txtGratuityPercent3.Size = new System.Drawing.Size(100, 30);
            this.txtGratuityPercent3.TabIndex = 2;
            this.txtGratuityPercent3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGratuityPercent3.WordWrap = false;
            // 
            // txtGratuityAmount3
            // 
            this.txtGratuityAmount3.BackColor = System.Drawing.Color.White;
            this.txtGratuityAmount3.BASDCODE = "";
            this.txtGratuityAmount3.CausesValidation = false;
            this.txtGratuityAmount3.Enabled = false;
            this.txtGratuityAmount3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtGratuityAmount3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGratuityAmount3.FORMATSTRING = null;
            this.txtGratuityAmount3.HideSelection = false;
            this.txtGratuityAmount3.Location = new System.Drawing.Point(278, 150);
            this.txtGratuityAmount3.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtGratuityAmount3.MaxLength = 3;
            this.txtGratuityAmount3.Name = "txtGratuityAmount3";
            this.txtGratuityAmount3.NoEnter = false;
            this.txtGratuityAmount3.Size = new System.Drawing.Size(100, 30);
            this.txtGratuityAmount3.TabIndex = 6;
            this.txtGratuityAmount3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGratuityAmount3.WordWrap = false;
            // 
            // chkTipAdjustmentCheck
            // 
            this.chkTipAdjustmentCheck.BackColor = System.Drawing.Color.Transparent;
            this.chkTipAdjustmentCheck.Checked = false;
            this.chkTipAdjustmentCheck.CheckedBackgroundImage = null;
            this.chkTipAdjustmentCheck.CheckedIcon = NResource.ChkBtn_on;
            this.chkTipAdjustmentCheck.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTipAdjustmentCheck.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTipAdjustmentCheck.ForeColor = System.Drawing.Color.Navy;
            this.chkTipAdjustmentCheck.Icon = NResource.ChkBtn_off;
            this.chkTipAdjustmentCheck.LanguageID = "5875";
            this.chkTipAdjustmentCheck.Location = new System.Drawing.Point(18, 66);
            this.chkTipAdjustmentCheck.Name = "chkTipAdjustmentCheck";
            this.chkTipAdjustmentCheck.Size = new System.Drawing.Size(359, 28);
            this.chkTipAdjustmentCheck.TabIndex = 389;
            this.chkTipAdjustmentCheck.TabStop = false;
            this.chkTipAdjustmentCheck.TagEx = null;
            this.chkTipAdjustmentCheck.Text = "Check Tip Adjustment before Cashier-Out";
            this.chkTipAdjustmentCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtForceTipPercentage
            // 
            this.txtForceTipPercentage.BASDCODE = "";
            this.txtForceTipPercentage.Enabled = false;
            this.txtForceTipPercentage.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtForceTipPercentage.FORMATSTRING = null;
            this.txtForceTipPercentage.Location = new System.Drawing.Point(332, 209);
            this.txtForceTipPercentage.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Percent;
            this.txtForceTipPercentage.MaxLength = 6;
            this.txtForceTipPercentage.Name = "txtForceTipPercentage";
            this.txtForceTipPercentage.NoEnter = false;
            this.txtForceTipPercentage.Size = new System.Drawing.Size(383, 31);
            this.txtForceTipPercentage.TabIndex = 2;
            this.txtForceTipPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForceTipPercentage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_SET_TIP_KeyPress);
            // 
            // txtForceTipNumPeople
            // 
            this.txtForceTipNumPeople.BASDCODE = "";
            this.txtForceTipNumPeople.Enabled = false;
            this.txtForceTipNumPeople.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtForceTipNumPeople.FORMATSTRING = null;
            this.txtForceTipNumPeople.Location = new System.Drawing.Point(332, 155);
            this.txtForceTipNumPeople.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtForceTipNumPeople.MaxLength = 10;
            this.txtForceTipNumPeople.Name = "txtForceTipNumPeople";
            this.txtForceTipNumPeople.NoEnter = false;
            this.txtForceTipNumPeople.Size = new System.Drawing.Size(383, 31);
            this.txtForceTipNumPeople.TabIndex = 1;
            this.txtForceTipNumPeople.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForceTipNumPeople.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_SET_TIP_KeyPress);
            // 
            // cbGratuity
            // 
            this.cbGratuity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGratuity.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGratuity.ForeColor = System.Drawing.Color.DarkBlue;
            this.cbGratuity.FormattingEnabled = true;
            this.cbGratuity.Location = new System.Drawing.Point(332, 104);
            this.cbGratuity.Name = "cbGratuity";
            this.cbGratuity.Size = new System.Drawing.Size(383, 31);
            this.cbGratuity.TabIndex = 0;
            this.cbGratuity.SelectedIndexChanged += new System.EventHandler(this.cbGratuity_SelectedIndexChanged);
            // 
            // chkRefundTip
            // 
            this.chkRefundTip.BackColor = System.Drawing.Color.Transparent;
            this.chkRefundTip.Checked = false;
            this.chkRefundTip.CheckedBackgroundImage = null;
            this.chkRefundTip.CheckedIcon = NResource.ChkBtn_on;
            this.chkRefundTip.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRefundTip.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRefundTip.ForeColor = System.Drawing.Color.Navy;
            this.chkRefundTip.Icon = NResource.ChkBtn_off;
            this.chkRefundTip.LanguageID = "2121";
            this.chkRefundTip.Location = new System.Drawing.Point(18, 20);
            this.chkRefundTip.Name = "chkRefundTip";
            this.chkRefundTip.Size = new System.Drawing.Size(359, 28);
            this.chkRefundTip.TabIndex = 388;
            this.chkRefundTip.TabStop = false;
            this.chkRefundTip.TagEx = null;
            this.chkRefundTip.Text = "Refund includes tip";
            this.chkRefundTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(20, 223);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 387;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(27, 214);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(216, 21);
            this.label9.TabIndex = 386;
            this.label9.Tag = "2122";
            this.label9.Text = "Mandatory Gratuity %";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(20, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 385;
            // 
            // lblMinimumLine
            // 
            this.lblMinimumLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimumLine.ForeColor = System.Drawing.Color.Navy;
            this.lblMinimumLine.Location = new System.Drawing.Point(27, 160);
            this.lblMinimumLine.Name = "lblMinimumLine";
            this.lblMinimumLine.Size = new System.Drawing.Size(216, 21);
            this.lblMinimumLine.TabIndex = 384;
            this.lblMinimumLine.Tag = "5893";
            this.lblMinimumLine.Text = "Least Number of Persons";
            this.lblMinimumLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(20, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 383;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(27, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(216, 21);
            this.label5.TabIndex = 382;
            this.label5.Tag = "2353";
            this.label5.Text = "Mandatory Gratuity option";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 540);
            this.pnlCenter.TabIndex = 349;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(652, 470);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // F_SET_TIP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_TIP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_TIP_Load);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTipAdjustmentCheck;
        private ZENMETOR.Util.POSMaskEdit txtForceTipPercentage;
        private ZENMETOR.Util.POSMaskEdit txtForceTipNumPeople;
        private System.Windows.Forms.ComboBox cbGratuity;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkRefundTip;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel lblMinimumLine;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSMaskEdit txtMinimumAmount;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkGratuityAmount;
        private ZENMETOR.Util.POSLabel lblGratuityAmount2;
        private ZENMETOR.Util.POSMaskEdit txtGratuityAmount1;
        private ZENMETOR.Util.POSMaskEdit txtGratuityAmount2;
        private ZENMETOR.Util.POSLabel lblGratuityAmount1;
        private ZENMETOR.Util.POSLabel lblGratuityAmount3;
        private ZENMETOR.Util.POSMaskEdit txtGratuityAmount3;
        private System.Windows.Forms.Panel panel9;
        private ZENMETOR.Util.POSLabel lblGratuityPercent2;
        private ZENMETOR.Util.POSMaskEdit txtGratuityPercent1;
        private ZENMETOR.Util.POSMaskEdit txtGratuityPercent2;
        private ZENMETOR.Util.POSLabel lblGratuityPercent1;
        private ZENMETOR.Util.POSLabel lblGratuityPercent3;
        private ZENMETOR.Util.POSMaskEdit txtGratuityPercent3;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel lblMinimumAmount;
    }
}
