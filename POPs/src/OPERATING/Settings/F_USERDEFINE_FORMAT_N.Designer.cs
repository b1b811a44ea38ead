namespace POPs.OPERATING.Settings
{
    partial class F_USERDEFINE_FORMAT_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_USERDEFINE_FORMAT_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkUseRoundDown = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.uDownRound = new System.Windows.Forms.NumericUpDown();
            this.chkHalfRounding = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnUnitsFormat = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblTaxFormat = new ZENMETOR.Util.POSLabel();
            this.lblTaxFormatTitle = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.cbTaxFormat = new System.Windows.Forms.ComboBox();
            this.lblTaxCurrencyFormatTitle = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtSymbol = new ZENMETOR.Util.POSMaskEdit();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.lblSymbolTitle = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblCurrencyFormat = new ZENMETOR.Util.POSLabel();
            this.lblCurrencyFormatTitle = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.lblFormatTitle = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDownRound)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkUseRoundDown);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.uDownRound);
            this.pnlCenter.Controls.Add(this.chkHalfRounding);
            this.pnlCenter.Controls.Add(this.btnUnitsFormat);
            this.pnlCenter.Controls.Add(this.lblTaxFormat);
            this.pnlCenter.Controls.Add(this.lblTaxFormatTitle);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.cbTaxFormat);
            this.pnlCenter.Controls.Add(this.lblTaxCurrencyFormatTitle);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.txtSymbol);
            this.pnlCenter.Controls.Add(this.cbFormat);
            this.pnlCenter.Controls.Add(this.lblSymbolTitle);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.lblCurrencyFormat);
            this.pnlCenter.Controls.Add(this.lblCurrencyFormatTitle);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.lblFormatTitle);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(620, 420);
            this.pnlCenter.TabIndex = 461;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chkUseRoundDown
            // 
            this.chkUseRoundDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUseRoundDown.BackColor = System.Drawing.Color.Transparent;
            this.chkUseRoundDown.Checked = false;
            this.chkUseRoundDown.CheckedBackgroundImage = null;
            this.chkUseRoundDown.CheckedIcon = NResource.ChkBtn_on;
            this.chkUseRoundDown.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkUseRoundDown.DisableImage = null;
            this.chkUseRoundDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseRoundDown.ForeColor = System.Drawing.Color.Navy;
            this.chkUseRoundDown.Icon = NResource.ChkBtn_off;
            this.chkUseRoundDown.LanguageID = "";
            this.chkUseRoundDown.Location = new System.Drawing.Point(470, 138);
            this.chkUseRoundDown.Name = "chkUseRoundDown";
            this.chkUseRoundDown.Size = new System.Drawing.Size(36, 28);
            this.chkUseRoundDown.TabIndex = 20067;
            this.chkUseRoundDown.TagEx = null;
            this.chkUseRoundDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkUseRoundDown.CheckedChanged += new System.EventHandler(this.chkUseRoundDown_Click);
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(39, 143);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(352, 21);
            this.posLabel2.TabIndex = 427;
            this.posLabel2.Tag = "8880";
            this.posLabel2.Text = "Round down decimal places to nearest";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(30, 152);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 428;
            // 
            // uDownRound
            // 
            this.uDownRound.Enabled = false;
            this.uDownRound.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.uDownRound.Location = new System.Drawing.Point(512, 138);
            this.uDownRound.Name = "uDownRound";
            this.uDownRound.Size = new System.Drawing.Size(76, 30);
            this.uDownRound.TabIndex = 425;
            // 
            // chkHalfRounding
            // 
            this.chkHalfRounding.BackColor = System.Drawing.Color.Transparent;
            this.chkHalfRounding.Checked = false;
            this.chkHalfRounding.CheckedBackgroundImage = null;
            this.chkHalfRounding.CheckedIcon = NResource.ChkBtn_on;
            this.chkHalfRounding.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkHalfRounding.DisableImage = null;
            this.chkHalfRounding.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHalfRounding.ForeColor = System.Drawing.Color.DarkRed;
            this.chkHalfRounding.Icon = NResource.ChkBtn_off;
            this.chkHalfRounding.LanguageID = "";
            this.chkHalfRounding.Location = new System.Drawing.Point(33, 199);
            this.chkHalfRounding.Name = "chkHalfRounding";
            this.chkHalfRounding.Size = new System.Drawing.Size(359, 28);
            this.chkHalfRounding.TabIndex = 424;
            this.chkHalfRounding.TabStop = false;
            this.chkHalfRounding.TagEx = null;
            this.chkHalfRounding.Text = "Use Half Rounding (Round to 0 or 5)";
            this.chkHalfRounding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkHalfRounding.Visible = false;
            // 
            // btnUnitsFormat
            // 
            this.btnUnitsFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnitsFormat.BackColor = System.Drawing.Color.Transparent;
            this.btnUnitsFormat.BackgroundImage = NResource._1btnON_116x58;
            this.btnUnitsFormat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnitsFormat.DisableForeColor = System.Drawing.Color.White;
            this.btnUnitsFormat.DisableImage = NResource._1btnOFF_116x58;
            this.btnUnitsFormat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUnitsFormat.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnUnitsFormat.LanguageID = "6657";
            this.btnUnitsFormat.Location = new System.Drawing.Point(17, 350);
            this.btnUnitsFormat.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUnitsFormat.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUnitsFormat.Name = "btnUnitsFormat";
            this.btnUnitsFormat.Size = new System.Drawing.Size(163, 58);
            this.btnUnitsFormat.TabIndex = 423;
            this.btnUnitsFormat.Text = "Units of measurement format";
            this.btnUnitsFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnitsFormat.Click += new System.EventHandler(this.btnUnitsFormat_Click);
            // 
            // lblTaxFormat
            // 
            this.lblTaxFormat.Export = false;
            this.lblTaxFormat.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTaxFormat.ForeColor = System.Drawing.Color.Navy;
            this.lblTaxFormat.IsFlexible = false;
            this.lblTaxFormat.Location = new System.Drawing.Point(265, 230);
            this.lblTaxFormat.Name = "lblTaxFormat";
            this.lblTaxFormat.Size = new System.Drawing.Size(323, 21);
            this.lblTaxFormat.TabIndex = 422;
            this.lblTaxFormat.Tag = "";
            this.lblTaxFormat.Text = "#,##0.000";
            this.lblTaxFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTaxFormat.Visible = false;
            // 
            // lblTaxFormatTitle
            // 
            this.lblTaxFormatTitle.Export = false;
            this.lblTaxFormatTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTaxFormatTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTaxFormatTitle.IsFlexible = false;
            this.lblTaxFormatTitle.Location = new System.Drawing.Point(39, 230);
            this.lblTaxFormatTitle.Name = "lblTaxFormatTitle";
            this.lblTaxFormatTitle.Size = new System.Drawing.Size(352, 21);
            this.lblTaxFormatTitle.TabIndex = 420;
            this.lblTaxFormatTitle.Tag = "";
            this.lblTaxFormatTitle.Text = "Tax Format String";
            this.lblTaxFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaxFormatTitle.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(30, 239);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 421;
            this.label4.Visible = false;
            // 
            // cbTaxFormat
            // 
            this.cbTaxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTaxFormat.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.cbTaxFormat.ForeColor = System.Drawing.Color.Red;
            this.cbTaxFormat.FormattingEnabled = true;
            this.cbTaxFormat.Location = new System.Drawing.Point(397, 269);
            this.cbTaxFormat.Name = "cbTaxFormat";
            this.cbTaxFormat.Size = new System.Drawing.Size(191, 31);
            this.cbTaxFormat.TabIndex = 419;
            this.cbTaxFormat.Visible = false;
            this.cbTaxFormat.SelectedIndexChanged += new System.EventHandler(this.cbTaxFormat_SelectedIndexChanged);
            // 
            // lblTaxCurrencyFormatTitle
            // 
            this.lblTaxCurrencyFormatTitle.Export = false;
            this.lblTaxCurrencyFormatTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTaxCurrencyFormatTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTaxCurrencyFormatTitle.IsFlexible = false;
            this.lblTaxCurrencyFormatTitle.Location = new System.Drawing.Point(39, 276);
            this.lblTaxCurrencyFormatTitle.Name = "lblTaxCurrencyFormatTitle";
            this.lblTaxCurrencyFormatTitle.Size = new System.Drawing.Size(352, 21);
            this.lblTaxCurrencyFormatTitle.TabIndex = 417;
            this.lblTaxCurrencyFormatTitle.Tag = "";
            this.lblTaxCurrencyFormatTitle.Text = "No. of Decimal Places for Tax";
            this.lblTaxCurrencyFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaxCurrencyFormatTitle.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(30, 284);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 418;
            this.label5.Visible = false;
            // 
            // txtSymbol
            // 
            this.txtSymbol.BASDCODE = "";
            this.txtSymbol.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtSymbol.FORMATSTRING = null;
            this.txtSymbol.Location = new System.Drawing.Point(397, 313);
            this.txtSymbol.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Character;
            this.txtSymbol.MaxLength = 1;
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.NoEnter = false;
            this.txtSymbol.Size = new System.Drawing.Size(191, 31);
            this.txtSymbol.TabIndex = 416;
            this.txtSymbol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSymbol.Visible = false;
            // 
            // cbFormat
            // 
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.cbFormat.ForeColor = System.Drawing.Color.Red;
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Location = new System.Drawing.Point(397, 90);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(191, 31);
            this.cbFormat.TabIndex = 415;
            this.cbFormat.SelectedIndexChanged += new System.EventHandler(this.cbFormat_SelectedIndexChanged);
            // 
            // lblSymbolTitle
            // 
            this.lblSymbolTitle.Export = false;
            this.lblSymbolTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSymbolTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblSymbolTitle.IsFlexible = false;
            this.lblSymbolTitle.Location = new System.Drawing.Point(40, 320);
            this.lblSymbolTitle.Name = "lblSymbolTitle";
            this.lblSymbolTitle.Size = new System.Drawing.Size(351, 21);
            this.lblSymbolTitle.TabIndex = 412;
            this.lblSymbolTitle.Tag = "5635";
            this.lblSymbolTitle.Text = "Currency Symbol";
            this.lblSymbolTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSymbolTitle.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Navy;
            this.label7.Export = false;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(30, 329);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(4, 4);
            this.label7.TabIndex = 413;
            this.label7.Visible = false;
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
            this.btnSave.Location = new System.Drawing.Point(492, 350);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // lblCurrencyFormat
            // 
            this.lblCurrencyFormat.Export = false;
            this.lblCurrencyFormat.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrencyFormat.ForeColor = System.Drawing.Color.Navy;
            this.lblCurrencyFormat.IsFlexible = false;
            this.lblCurrencyFormat.Location = new System.Drawing.Point(265, 51);
            this.lblCurrencyFormat.Name = "lblCurrencyFormat";
            this.lblCurrencyFormat.Size = new System.Drawing.Size(323, 21);
            this.lblCurrencyFormat.TabIndex = 365;
            this.lblCurrencyFormat.Tag = "";
            this.lblCurrencyFormat.Text = "#,##0.000";
            this.lblCurrencyFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrencyFormatTitle
            // 
            this.lblCurrencyFormatTitle.Export = false;
            this.lblCurrencyFormatTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrencyFormatTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblCurrencyFormatTitle.IsFlexible = false;
            this.lblCurrencyFormatTitle.Location = new System.Drawing.Point(39, 51);
            this.lblCurrencyFormatTitle.Name = "lblCurrencyFormatTitle";
            this.lblCurrencyFormatTitle.Size = new System.Drawing.Size(352, 21);
            this.lblCurrencyFormatTitle.TabIndex = 363;
            this.lblCurrencyFormatTitle.Tag = "5791";
            this.lblCurrencyFormatTitle.Text = "Currency Format String";
            this.lblCurrencyFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(30, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 364;
            // 
            // lblFormatTitle
            // 
            this.lblFormatTitle.Export = false;
            this.lblFormatTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblFormatTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblFormatTitle.IsFlexible = false;
            this.lblFormatTitle.Location = new System.Drawing.Point(39, 97);
            this.lblFormatTitle.Name = "lblFormatTitle";
            this.lblFormatTitle.Size = new System.Drawing.Size(352, 21);
            this.lblFormatTitle.TabIndex = 361;
            this.lblFormatTitle.Tag = "5792";
            this.lblFormatTitle.Text = "No. of Decimal Places";
            this.lblFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(30, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 362;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(576, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 463;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(578, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 460;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(12, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(443, 32);
            this.lblTitle.TabIndex = 459;
            this.lblTitle.Tag = "5790";
            this.lblTitle.Text = "User Defined Format";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(522, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 462;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Visible = false;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // F_USERDEFINE_FORMAT_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnKeyboard);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_USERDEFINE_FORMAT_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_USERDEFINE_FORMAT_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDownRound)).EndInit();
            this.ResumeLayout(false);

        }

        private ZENMETOR.Util.POSPanel pnlCenter;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lblTitle;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel lblFormatTitle;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel lblCurrencyFormatTitle;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel lblCurrencyFormat;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSLabel lblSymbolTitle;
        private ZENMETOR.Util.POSLabel label7;
        private System.Windows.Forms.ComboBox cbFormat;
        private ZENMETOR.Util.POSMaskEdit txtSymbol;
        private System.Windows.Forms.ComboBox cbTaxFormat;
        private ZENMETOR.Util.POSLabel lblTaxCurrencyFormatTitle;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel lblTaxFormat;
        private ZENMETOR.Util.POSLabel lblTaxFormatTitle;
        private ZENMETOR.Util.POSLabel label4;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnitsFormat;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkHalfRounding;
        private System.Windows.Forms.NumericUpDown uDownRound;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkUseRoundDown;
    }
}
