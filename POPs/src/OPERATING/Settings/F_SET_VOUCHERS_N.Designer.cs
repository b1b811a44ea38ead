namespace POPs.OPERATING.Settings
{
    partial class F_SET_VOUCHERS_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_VOUCHERS_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkCancelAfterRefund = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.txtDays = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.rdoMenuItem = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoPaidAmount = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.txtPrintMsg = new ZENMETOR.Util.POSTextBox();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.chkAmount = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkPercent = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkPrintBarcode = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPrintQR = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPrintRef = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtMinOrdAmount = new ZENMETOR.Util.POSMaskEdit();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.txtPercent = new ZENMETOR.Util.POSMaskEdit();
            this.chkAfterSurcharge = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkAfterTax3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkAfterTax2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkAfterTax1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkCancelAfterRefund);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.txtDays);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.rdoMenuItem);
            this.pnlCenter.Controls.Add(this.rdoPaidAmount);
            this.pnlCenter.Controls.Add(this.label13);
            this.pnlCenter.Controls.Add(this.label14);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(660, 536);
            this.pnlCenter.TabIndex = 366;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chkCancelAfterRefund
            // 
            this.chkCancelAfterRefund.BackColor = System.Drawing.Color.Transparent;
            this.chkCancelAfterRefund.Checked = false;
            this.chkCancelAfterRefund.CheckedBackgroundImage = null;
            this.chkCancelAfterRefund.CheckedIcon = NResource.ChkBtn_on;
            this.chkCancelAfterRefund.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCancelAfterRefund.DisableImage = null;
            this.chkCancelAfterRefund.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCancelAfterRefund.ForeColor = System.Drawing.Color.Navy;
            this.chkCancelAfterRefund.Icon = NResource.ChkBtn_off;
            this.chkCancelAfterRefund.LanguageID = "7392";
            this.chkCancelAfterRefund.Location = new System.Drawing.Point(25, 75);
            this.chkCancelAfterRefund.Name = "chkCancelAfterRefund";
            this.chkCancelAfterRefund.Size = new System.Drawing.Size(616, 35);
            this.chkCancelAfterRefund.TabIndex = 476;
            this.chkCancelAfterRefund.TagEx = null;
            this.chkCancelAfterRefund.Text = "Cancel Voucher after refund/void if order amount is less than minimum order amount";
            this.chkCancelAfterRefund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Black;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(559, 42);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(91, 30);
            this.posLabel3.TabIndex = 458;
            this.posLabel3.Tag = "7191";
            this.posLabel3.Text = "Days";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDays
            // 
            this.txtDays.BackColor = System.Drawing.Color.White;
            this.txtDays.BASDCODE = "";
            this.txtDays.CausesValidation = false;
            this.txtDays.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDays.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtDays.FORMATSTRING = null;
            this.txtDays.HideSelection = false;
            this.txtDays.Location = new System.Drawing.Point(391, 42);
            this.txtDays.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Digit;
            this.txtDays.MaxLength = 3;
            this.txtDays.Name = "txtDays";
            this.txtDays.NoEnter = false;
            this.txtDays.Size = new System.Drawing.Size(162, 30);
            this.txtDays.TabIndex = 457;
            this.txtDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDays.WordWrap = false;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(387, 19);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 456;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(398, 11);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(252, 21);
            this.posLabel2.TabIndex = 455;
            this.posLabel2.Tag = "7190";
            this.posLabel2.Text = "Valid For";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoMenuItem
            // 
            this.rdoMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.rdoMenuItem.CheckedBackgroundImage = null;
            this.rdoMenuItem.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoMenuItem.CheckedIcon = NResource.Radio_on;
            this.rdoMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMenuItem.Icon = NResource.Radio_off;
            this.rdoMenuItem.LanguageID = "1562";
            this.rdoMenuItem.Location = new System.Drawing.Point(201, 35);
            this.rdoMenuItem.Name = "rdoMenuItem";
            this.rdoMenuItem.Size = new System.Drawing.Size(178, 37);
            this.rdoMenuItem.TabIndex = 454;
            this.rdoMenuItem.Tag = "1562";
            this.rdoMenuItem.Text = "Menu Item";
            this.rdoMenuItem.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoMenuItem.UseVisualStyleBackColor = true;
            this.rdoMenuItem.CheckedChanged += new System.EventHandler(this.rdoCalcType_CheckedChanged);
            // 
            // rdoPaidAmount
            // 
            this.rdoPaidAmount.BackColor = System.Drawing.Color.Transparent;
            this.rdoPaidAmount.Checked = true;
            this.rdoPaidAmount.CheckedBackgroundImage = null;
            this.rdoPaidAmount.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoPaidAmount.CheckedIcon = NResource.Radio_on;
            this.rdoPaidAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPaidAmount.Icon = NResource.Radio_off;
            this.rdoPaidAmount.LanguageID = "5536";
            this.rdoPaidAmount.Location = new System.Drawing.Point(25, 35);
            this.rdoPaidAmount.Name = "rdoPaidAmount";
            this.rdoPaidAmount.Size = new System.Drawing.Size(170, 37);
            this.rdoPaidAmount.TabIndex = 453;
            this.rdoPaidAmount.TabStop = true;
            this.rdoPaidAmount.Tag = "5536";
            this.rdoPaidAmount.Text = "Paid Amount";
            this.rdoPaidAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPaidAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPaidAmount.UseVisualStyleBackColor = true;
            this.rdoPaidAmount.CheckedChanged += new System.EventHandler(this.rdoCalcType_CheckedChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Export = false;
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(22, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 452;
            // 
            // label14
            // 
            this.label14.Export = false;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(33, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(252, 21);
            this.label14.TabIndex = 451;
            this.label14.Tag = "7189";
            this.label14.Text = "Calculate Cash Back Based on";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(536, 469);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 450;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.txtPrintMsg);
            this.pbPanel.Controls.Add(this.posLabel4);
            this.pbPanel.Controls.Add(this.posLabel5);
            this.pbPanel.Controls.Add(this.chkAmount);
            this.pbPanel.Controls.Add(this.chkPercent);
            this.pbPanel.Controls.Add(this.chkPrintBarcode);
            this.pbPanel.Controls.Add(this.chkPrintQR);
            this.pbPanel.Controls.Add(this.chkPrintRef);
            this.pbPanel.Controls.Add(this.txtMinOrdAmount);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.Controls.Add(this.label6);
            this.pbPanel.Controls.Add(this.txtPercent);
            this.pbPanel.Controls.Add(this.chkAfterSurcharge);
            this.pbPanel.Controls.Add(this.chkAfterTax3);
            this.pbPanel.Controls.Add(this.chkAfterTax2);
            this.pbPanel.Controls.Add(this.chkAfterTax1);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(12, 114);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(640, 349);
            this.pbPanel.TabIndex = 387;
            // 
            // txtPrintMsg
            // 
            this.txtPrintMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtPrintMsg.BASDCODE = "";
            this.txtPrintMsg.Font = new System.Drawing.Font("Tahoma", 12.4F, System.Drawing.FontStyle.Bold);
            this.txtPrintMsg.Location = new System.Drawing.Point(24, 245);
            this.txtPrintMsg.MaxLength = 128;
            this.txtPrintMsg.Multiline = true;
            this.txtPrintMsg.Name = "txtPrintMsg";
            this.txtPrintMsg.NoEnter = false;
            this.txtPrintMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPrintMsg.Size = new System.Drawing.Size(605, 94);
            this.txtPrintMsg.TabIndex = 475;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(10, 229);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 473;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(21, 221);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(252, 21);
            this.posLabel5.TabIndex = 472;
            this.posLabel5.Tag = "1450";
            this.posLabel5.Text = "Message to Print";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAmount
            // 
            this.chkAmount.BackColor = System.Drawing.Color.Transparent;
            this.chkAmount.CheckedBackgroundImage = null;
            this.chkAmount.CheckedForeColor = System.Drawing.Color.Navy;
            this.chkAmount.CheckedIcon = NResource.ChkBtn_on;
            this.chkAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAmount.Icon = NResource.ChkBtn_off;
            this.chkAmount.LanguageID = "1148";
            this.chkAmount.Location = new System.Drawing.Point(235, 13);
            this.chkAmount.Name = "chkAmount";
            this.chkAmount.Size = new System.Drawing.Size(169, 37);
            this.chkAmount.TabIndex = 471;
            this.chkAmount.Tag = "1148";
            this.chkAmount.Text = "Amount";
            this.chkAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkAmount.UseVisualStyleBackColor = false;
            this.chkAmount.CheckedChanged += new System.EventHandler(this.chkAmountType_CheckedChanged);
            // 
            // chkPercent
            // 
            this.chkPercent.BackColor = System.Drawing.Color.Transparent;
            this.chkPercent.Checked = true;
            this.chkPercent.CheckedBackgroundImage = null;
            this.chkPercent.CheckedForeColor = System.Drawing.Color.Navy;
            this.chkPercent.CheckedIcon = NResource.ChkBtn_on;
            this.chkPercent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPercent.Icon = NResource.ChkBtn_off;
            this.chkPercent.LanguageID = "1887";
            this.chkPercent.Location = new System.Drawing.Point(24, 13);
            this.chkPercent.Name = "chkPercent";
            this.chkPercent.Size = new System.Drawing.Size(175, 37);
            this.chkPercent.TabIndex = 470;
            this.chkPercent.TabStop = true;
            this.chkPercent.Tag = "5536";
            this.chkPercent.Text = "Percent (%)";
            this.chkPercent.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPercent.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkPercent.UseVisualStyleBackColor = false;
            this.chkPercent.CheckedChanged += new System.EventHandler(this.chkAmountType_CheckedChanged);
            // 
            // chkPrintBarcode
            // 
            this.chkPrintBarcode.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintBarcode.Checked = false;
            this.chkPrintBarcode.CheckedBackgroundImage = null;
            this.chkPrintBarcode.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintBarcode.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintBarcode.DisableImage = null;
            this.chkPrintBarcode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintBarcode.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintBarcode.Icon = NResource.ChkBtn_off;
            this.chkPrintBarcode.LanguageID = "5944";
            this.chkPrintBarcode.Location = new System.Drawing.Point(368, 138);
            this.chkPrintBarcode.Name = "chkPrintBarcode";
            this.chkPrintBarcode.Size = new System.Drawing.Size(260, 35);
            this.chkPrintBarcode.TabIndex = 469;
            this.chkPrintBarcode.TagEx = null;
            this.chkPrintBarcode.Text = "Print Barcode";
            this.chkPrintBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPrintBarcode.CheckedChanged += new System.EventHandler(this.chkBarcodePrint_CheckedChanged);
            // 
            // chkPrintQR
            // 
            this.chkPrintQR.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintQR.Checked = false;
            this.chkPrintQR.CheckedBackgroundImage = null;
            this.chkPrintQR.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintQR.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintQR.DisableImage = null;
            this.chkPrintQR.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintQR.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintQR.Icon = NResource.ChkBtn_off;
            this.chkPrintQR.LanguageID = "7128";
            this.chkPrintQR.Location = new System.Drawing.Point(24, 138);
            this.chkPrintQR.Name = "chkPrintQR";
            this.chkPrintQR.Size = new System.Drawing.Size(260, 35);
            this.chkPrintQR.TabIndex = 468;
            this.chkPrintQR.TagEx = null;
            this.chkPrintQR.Text = "Print QR";
            this.chkPrintQR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPrintQR.CheckedChanged += new System.EventHandler(this.chkBarcodePrint_CheckedChanged);
            // 
            // chkPrintRef
            // 
            this.chkPrintRef.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintRef.Checked = false;
            this.chkPrintRef.CheckedBackgroundImage = null;
            this.chkPrintRef.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintRef.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintRef.DisableImage = null;
            this.chkPrintRef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintRef.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintRef.Icon = NResource.ChkBtn_off;
            this.chkPrintRef.LanguageID = "7208";
            this.chkPrintRef.Location = new System.Drawing.Point(24, 183);
            this.chkPrintRef.Name = "chkPrintRef";
            this.chkPrintRef.Size = new System.Drawing.Size(260, 35);
            this.chkPrintRef.TabIndex = 467;
            this.chkPrintRef.TagEx = null;
            this.chkPrintRef.Text = "Print Ref#";
            this.chkPrintRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinOrdAmount
            // 
            this.txtMinOrdAmount.BackColor = System.Drawing.Color.White;
            this.txtMinOrdAmount.BASDCODE = "";
            this.txtMinOrdAmount.CausesValidation = false;
            this.txtMinOrdAmount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtMinOrdAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtMinOrdAmount.FORMATSTRING = null;
            this.txtMinOrdAmount.HideSelection = false;
            this.txtMinOrdAmount.Location = new System.Drawing.Point(422, 47);
            this.txtMinOrdAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Double;
            this.txtMinOrdAmount.MaxLength = 3;
            this.txtMinOrdAmount.Name = "txtMinOrdAmount";
            this.txtMinOrdAmount.NoEnter = false;
            this.txtMinOrdAmount.Size = new System.Drawing.Size(207, 30);
            this.txtMinOrdAmount.TabIndex = 459;
            this.txtMinOrdAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinOrdAmount.WordWrap = false;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(39, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(179, 21);
            this.label3.TabIndex = 462;
            this.label3.Tag = "6474";
            this.label3.Text = "Minimum Order Amount";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Export = false;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(28, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 463;
            // 
            // txtPercent
            // 
            this.txtPercent.BackColor = System.Drawing.Color.White;
            this.txtPercent.BASDCODE = "";
            this.txtPercent.CausesValidation = false;
            this.txtPercent.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtPercent.FORMATSTRING = null;
            this.txtPercent.HideSelection = false;
            this.txtPercent.Location = new System.Drawing.Point(422, 11);
            this.txtPercent.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Double;
            this.txtPercent.MaxLength = 3;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.NoEnter = false;
            this.txtPercent.Size = new System.Drawing.Size(207, 30);
            this.txtPercent.TabIndex = 458;
            this.txtPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercent.WordWrap = false;
            // 
            // chkAfterSurcharge
            // 
            this.chkAfterSurcharge.BackColor = System.Drawing.Color.Transparent;
            this.chkAfterSurcharge.Checked = false;
            this.chkAfterSurcharge.CheckedBackgroundImage = null;
            this.chkAfterSurcharge.CheckedIcon = NResource.ChkBtn_on;
            this.chkAfterSurcharge.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAfterSurcharge.DisableImage = null;
            this.chkAfterSurcharge.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAfterSurcharge.ForeColor = System.Drawing.Color.Navy;
            this.chkAfterSurcharge.Icon = NResource.ChkBtn_off;
            this.chkAfterSurcharge.LanguageID = "1379";
            this.chkAfterSurcharge.Location = new System.Drawing.Point(369, 90);
            this.chkAfterSurcharge.Name = "chkAfterSurcharge";
            this.chkAfterSurcharge.Size = new System.Drawing.Size(260, 35);
            this.chkAfterSurcharge.TabIndex = 454;
            this.chkAfterSurcharge.TagEx = null;
            this.chkAfterSurcharge.Text = "Apply After Surcharge";
            this.chkAfterSurcharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAfterTax3
            // 
            this.chkAfterTax3.BackColor = System.Drawing.Color.Transparent;
            this.chkAfterTax3.Checked = false;
            this.chkAfterTax3.CheckedBackgroundImage = null;
            this.chkAfterTax3.CheckedIcon = NResource.ChkBtn_on;
            this.chkAfterTax3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAfterTax3.DisableImage = null;
            this.chkAfterTax3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAfterTax3.ForeColor = System.Drawing.Color.Navy;
            this.chkAfterTax3.Icon = NResource.ChkBtn_off;
            this.chkAfterTax3.LanguageID = "1379";
            this.chkAfterTax3.Location = new System.Drawing.Point(24, 565);
            this.chkAfterTax3.Name = "chkAfterTax3";
            this.chkAfterTax3.Size = new System.Drawing.Size(260, 35);
            this.chkAfterTax3.TabIndex = 453;
            this.chkAfterTax3.TagEx = null;
            this.chkAfterTax3.Text = "Apply After Tax 3";
            this.chkAfterTax3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAfterTax2
            // 
            this.chkAfterTax2.BackColor = System.Drawing.Color.Transparent;
            this.chkAfterTax2.Checked = false;
            this.chkAfterTax2.CheckedBackgroundImage = null;
            this.chkAfterTax2.CheckedIcon = NResource.ChkBtn_on;
            this.chkAfterTax2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAfterTax2.DisableImage = null;
            this.chkAfterTax2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAfterTax2.ForeColor = System.Drawing.Color.Navy;
            this.chkAfterTax2.Icon = NResource.ChkBtn_off;
            this.chkAfterTax2.LanguageID = "1379";
            this.chkAfterTax2.Location = new System.Drawing.Point(369, 510);
            this.chkAfterTax2.Name = "chkAfterTax2";
            this.chkAfterTax2.Size = new System.Drawing.Size(260, 35);
            this.chkAfterTax2.TabIndex = 452;
            this.chkAfterTax2.TagEx = null;
            this.chkAfterTax2.Text = "Apply After Tax 2";
            this.chkAfterTax2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAfterTax1
            // 
            this.chkAfterTax1.BackColor = System.Drawing.Color.Transparent;
            this.chkAfterTax1.Checked = false;
            this.chkAfterTax1.CheckedBackgroundImage = null;
            this.chkAfterTax1.CheckedIcon = NResource.ChkBtn_on;
            this.chkAfterTax1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAfterTax1.DisableImage = null;
            this.chkAfterTax1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAfterTax1.ForeColor = System.Drawing.Color.Navy;
            this.chkAfterTax1.Icon = NResource.ChkBtn_off;
            this.chkAfterTax1.LanguageID = "1379";
            this.chkAfterTax1.Location = new System.Drawing.Point(24, 90);
            this.chkAfterTax1.Name = "chkAfterTax1";
            this.chkAfterTax1.Size = new System.Drawing.Size(260, 35);
            this.chkAfterTax1.TabIndex = 451;
            this.chkAfterTax1.TagEx = null;
            this.chkAfterTax1.Text = "Apply After Tax 1";
            this.chkAfterTax1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(440, 32);
            this.label1.TabIndex = 365;
            this.label1.Tag = "6234";
            this.label1.Text = "Cash Back";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(614, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 363;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(612, 13);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 439;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(558, 9);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 438;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_SET_VOUCHERS_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(680, 596);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_VOUCHERS_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_VOUCHERS_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoMenuItem;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPaidAmount;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSMaskEdit txtDays;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAfterSurcharge;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAfterTax3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAfterTax2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAfterTax1;
        private ZENMETOR.Util.POSMaskEdit txtMinOrdAmount;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSMaskEdit txtPercent;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintRef;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintBarcode;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintQR;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton chkAmount;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton chkPercent;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSTextBox txtPrintMsg;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCancelAfterRefund;
    }
}
