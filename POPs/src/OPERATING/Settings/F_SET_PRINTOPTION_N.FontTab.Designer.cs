namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PRINTOPTION_N : ZENMETOR.Util.POSForm, IWizardForm
    {
        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_PRINTOPTION_N));
            this.rdoLegacy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLegacy.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoLegacy.Icon = ((System.Drawing.Image)(resources.GetObject("rdoLegacy.Icon")));
            this.rdoLegacy.LanguageID = "7506";
            this.rdoLegacy.Location = new System.Drawing.Point(12, 69);
            this.rdoLegacy.Name = "rdoLegacy";
            this.rdoLegacy.Size = new System.Drawing.Size(188, 28);
            this.rdoLegacy.TabIndex = 1;
            this.rdoLegacy.Tag = "";
            this.rdoLegacy.Text = "Legacy";
            this.rdoLegacy.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLegacy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLegacy.UseVisualStyleBackColor = true;
            this.rdoLegacy.CheckedChanged += new System.EventHandler(this.RdoAutomatic_CheckedChanged);
            // 
            // posLabel25
            // 
            this.posLabel25.Export = false;
            this.posLabel25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel25.ForeColor = System.Drawing.Color.Navy;
            this.posLabel25.IsFlexible = false;
            this.posLabel25.Location = new System.Drawing.Point(4, 2);
            this.posLabel25.Name = "posLabel25";
            this.posLabel25.Size = new System.Drawing.Size(191, 21);
            this.posLabel25.TabIndex = 435;
            this.posLabel25.Tag = "7505";
            this.posLabel25.Text = "Logo Resize Type";
            this.posLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoAutomatic
            // 
            this.rdoAutomatic.BackColor = System.Drawing.Color.Transparent;
            this.rdoAutomatic.Checked = true;
            this.rdoAutomatic.CheckedBackgroundImage = null;
            this.rdoAutomatic.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoAutomatic.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoAutomatic.CheckedIcon")));
            this.rdoAutomatic.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAutomatic.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoAutomatic.Icon = ((System.Drawing.Image)(resources.GetObject("rdoAutomatic.Icon")));
            this.rdoAutomatic.LanguageID = "7148";
            this.rdoAutomatic.Location = new System.Drawing.Point(12, 35);
            this.rdoAutomatic.Name = "rdoAutomatic";
            this.rdoAutomatic.Size = new System.Drawing.Size(188, 28);
            this.rdoAutomatic.TabIndex = 0;
            this.rdoAutomatic.TabStop = true;
            this.rdoAutomatic.Tag = "";
            this.rdoAutomatic.Text = "Automatic";
            this.rdoAutomatic.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoAutomatic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoAutomatic.UseVisualStyleBackColor = true;
            this.rdoAutomatic.CheckedChanged += new System.EventHandler(this.RdoAutomatic_CheckedChanged);
            // 
            // posPanel1
            // 
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.rdoBackWhite);
            this.posPanel1.Controls.Add(this.posLabel20);
            this.posPanel1.Controls.Add(this.rdoColored);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(366, 172);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(269, 113);
            this.posPanel1.TabIndex = 474;
            this.posPanel1.WidthPercent = 0;
            // 
            // rdoBackWhite
            // 
            this.rdoBackWhite.BackColor = System.Drawing.Color.Transparent;
            this.rdoBackWhite.CheckedBackgroundImage = null;
            this.rdoBackWhite.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoBackWhite.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoBackWhite.CheckedIcon")));
            this.rdoBackWhite.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoBackWhite.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoBackWhite.Icon = ((System.Drawing.Image)(resources.GetObject("rdoBackWhite.Icon")));
            this.rdoBackWhite.LanguageID = "";
            this.rdoBackWhite.Location = new System.Drawing.Point(12, 69);
            this.rdoBackWhite.Name = "rdoBackWhite";
            this.rdoBackWhite.Size = new System.Drawing.Size(188, 28);
            this.rdoBackWhite.TabIndex = 1;
            this.rdoBackWhite.Tag = "";
            this.rdoBackWhite.Text = "Back & White";
            this.rdoBackWhite.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoBackWhite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoBackWhite.UseVisualStyleBackColor = true;
            // 
            // posLabel20
            // 
            this.posLabel20.Export = false;
            this.posLabel20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel20.ForeColor = System.Drawing.Color.Navy;
            this.posLabel20.IsFlexible = false;
            this.posLabel20.Location = new System.Drawing.Point(4, 2);
            this.posLabel20.Name = "posLabel20";
            this.posLabel20.Size = new System.Drawing.Size(191, 21);
            this.posLabel20.TabIndex = 435;
            this.posLabel20.Tag = "";
            this.posLabel20.Text = "Logo Source Color";
            this.posLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoColored
            // 
            this.rdoColored.BackColor = System.Drawing.Color.Transparent;
            this.rdoColored.Checked = true;
            this.rdoColored.CheckedBackgroundImage = null;
            this.rdoColored.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoColored.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoColored.CheckedIcon")));
            this.rdoColored.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoColored.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoColored.Icon = ((System.Drawing.Image)(resources.GetObject("rdoColored.Icon")));
            this.rdoColored.LanguageID = "";
            this.rdoColored.Location = new System.Drawing.Point(12, 35);
            this.rdoColored.Name = "rdoColored";
            this.rdoColored.Size = new System.Drawing.Size(188, 28);
            this.rdoColored.TabIndex = 0;
            this.rdoColored.TabStop = true;
            this.rdoColored.Tag = "";
            this.rdoColored.Text = "Colored";
            this.rdoColored.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoColored.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoColored.UseVisualStyleBackColor = true;
            // 
            // btnTestLogo
            // 
            this.btnTestLogo.BackColor = System.Drawing.Color.Transparent;
            this.btnTestLogo.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnTestLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTestLogo.DisableForeColor = System.Drawing.Color.White;
            this.btnTestLogo.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnTestLogo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTestLogo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTestLogo.LanguageID = "6023";
            this.btnTestLogo.Location = new System.Drawing.Point(519, 406);
            this.btnTestLogo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTestLogo.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnTestLogo.Name = "btnTestLogo";
            this.btnTestLogo.Size = new System.Drawing.Size(116, 58);
            this.btnTestLogo.TabIndex = 472;
            this.btnTestLogo.TabStop = false;
            this.btnTestLogo.Text = "Print Test";
            this.btnTestLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTestLogo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTestLogo_MouseClick);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.DisableForeColor = System.Drawing.Color.White;
            this.btnClear.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClear.LanguageID = "6137";
            this.btnClear.Location = new System.Drawing.Point(519, 372);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(116, 30);
            this.btnClear.TabIndex = 473;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClear_MouseClick);
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.Controls.Add(this.pbLogo);
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.LineWidth = 0F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(78, 30);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 0;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(270, 200);
            this.pbLineTextPanel1.TabIndex = 473;
            // 
            // pbLogo
            // 
            this.pbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLogo.BackColor = System.Drawing.Color.White;
            this.pbLogo.InitialImage = null;
            this.pbLogo.Location = new System.Drawing.Point(0, 0);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(270, 200);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 469;
            this.pbLogo.TabStop = false;
            // 
            // label55
            // 
            this.label55.Export = false;
            this.label55.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Navy;
            this.label55.IsFlexible = false;
            this.label55.Location = new System.Drawing.Point(227, 152);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(122, 21);
            this.label55.TabIndex = 472;
            this.label55.Tag = "";
            this.label55.Text = "270 x 200";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.Navy;
            this.label59.Export = false;
            this.label59.IsFlexible = false;
            this.label59.Location = new System.Drawing.Point(16, 16);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(4, 4);
            this.label59.TabIndex = 471;
            // 
            // label60
            // 
            this.label60.Export = false;
            this.label60.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.Navy;
            this.label60.IsFlexible = false;
            this.label60.Location = new System.Drawing.Point(23, 7);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(122, 21);
            this.label60.TabIndex = 470;
            this.label60.Tag = "5085";
            this.label60.Text = "Preview";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            this.label54.BackColor = System.Drawing.Color.Navy;
            this.label54.Export = false;
            this.label54.IsFlexible = false;
            this.label54.Location = new System.Drawing.Point(16, 381);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(4, 4);
            this.label54.TabIndex = 389;
            // 
            // btnLogoAdd
            // 
            this.btnLogoAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnLogoAdd.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnLogoAdd.DisableForeColor = System.Drawing.Color.White;
            this.btnLogoAdd.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnLogoAdd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnLogoAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnLogoAdd.LanguageID = "";
            this.btnLogoAdd.Location = new System.Drawing.Point(519, 338);
            this.btnLogoAdd.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLogoAdd.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnLogoAdd.Name = "btnLogoAdd";
            this.btnLogoAdd.Size = new System.Drawing.Size(116, 30);
            this.btnLogoAdd.TabIndex = 468;
            this.btnLogoAdd.TabStop = false;
            this.btnLogoAdd.Tag = "";
            this.btnLogoAdd.Text = "Browse";
            this.btnLogoAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogoAdd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLogoAdd_MouseClick);
            // 
            // lblLogoFile
            // 
            this.lblLogoFile.Export = false;
            this.lblLogoFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogoFile.ForeColor = System.Drawing.Color.Navy;
            this.lblLogoFile.IsFlexible = false;
            this.lblLogoFile.Location = new System.Drawing.Point(23, 372);
            this.lblLogoFile.Name = "lblLogoFile";
            this.lblLogoFile.Size = new System.Drawing.Size(122, 21);
            this.lblLogoFile.TabIndex = 388;
            this.lblLogoFile.Tag = "5905";
            this.lblLogoFile.Text = "Logo File";
            this.lblLogoFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLogoPath
            // 
            this.txtLogoPath.BackColor = System.Drawing.Color.White;
            this.txtLogoPath.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogoPath.Location = new System.Drawing.Point(26, 398);
            this.txtLogoPath.MaxLength = 128;
            this.txtLogoPath.Name = "txtLogoPath";
            this.txtLogoPath.ReadOnly = true;
            this.txtLogoPath.Size = new System.Drawing.Size(393, 30);
            this.txtLogoPath.TabIndex = 466;
            // 
            // lblNotice1
            // 
            this.lblNotice1.AutoSize = true;
            this.lblNotice1.Export = false;
            this.lblNotice1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblNotice1.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblNotice1.IsFlexible = false;
            this.lblNotice1.Location = new System.Drawing.Point(719, 18);
            this.lblNotice1.Name = "lblNotice1";
            this.lblNotice1.Size = new System.Drawing.Size(103, 18);
            this.lblNotice1.TabIndex = 471;
            this.lblNotice1.Text = "IMPORTANT: ";
            // 
            // label57
            // 
            this.label57.Export = false;
            this.label57.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.OrangeRed;
            this.label57.IsFlexible = false;
            this.label57.Location = new System.Drawing.Point(26, 20);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(269, 21);
            this.label57.TabIndex = 464;
            this.label57.Tag = "5905";
            this.label57.Text = "Logo Image File";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.OrangeRed;
            this.label56.Export = false;
            this.label56.IsFlexible = false;
            this.label56.Location = new System.Drawing.Point(19, 29);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(4, 4);
            this.label56.TabIndex = 465;
            // 
            // imageResizer1
            // 
            this.imageResizer1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageResizer1.Location = new System.Drawing.Point(30, 44);
            this.imageResizer1.MinimumSize = new System.Drawing.Size(550, 300);
            this.imageResizer1.Name = "imageResizer1";
            this.imageResizer1.RequiredHeight = 0;
            this.imageResizer1.RequiredWidth = 270;
            this.imageResizer1.Size = new System.Drawing.Size(667, 475);
            this.imageResizer1.TabIndex = 472;
            this.imageResizer1.Visible = false;
            // 
            // tpFont
            // 
            this.tpFont.BackColor = System.Drawing.Color.Gainsboro;
            this.tpFont.Controls.Add(this.btnPrintTest);
            this.tpFont.Controls.Add(this.lblNotice2);
            this.tpFont.Controls.Add(this.tbFontSize);
            this.tpFont.Controls.Add(this.btnDefault);
            this.tpFont.Controls.Add(this.btnUP);
            this.tpFont.Controls.Add(this.btnDOWN);
            this.tpFont.Location = new System.Drawing.Point(4, 27);
            this.tpFont.Name = "tpFont";
            this.tpFont.Padding = new System.Windows.Forms.Padding(3);
            this.tpFont.Size = new System.Drawing.Size(975, 585);
            this.tpFont.TabIndex = 5;
            this.tpFont.Text = "Font Size";
            // 
            // btnPrintTest
            // 
            this.btnPrintTest.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintTest.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnPrintTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintTest.DisableForeColor = System.Drawing.Color.White;
            this.btnPrintTest.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnPrintTest.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPrintTest.LanguageID = "6023";
            this.btnPrintTest.Location = new System.Drawing.Point(487, 315);
            this.btnPrintTest.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrintTest.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnPrintTest.Name = "btnPrintTest";
            this.btnPrintTest.Size = new System.Drawing.Size(116, 58);
            this.btnPrintTest.TabIndex = 470;
            this.btnPrintTest.TabStop = false;
            this.btnPrintTest.Text = "Print Test";
            this.btnPrintTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintTest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrintTest_MouseClick);
            // 
            // lblNotice2
            // 
            this.lblNotice2.AutoSize = true;
            this.lblNotice2.Export = false;
            this.lblNotice2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblNotice2.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblNotice2.IsFlexible = false;
            this.lblNotice2.Location = new System.Drawing.Point(719, 18);
            this.lblNotice2.Name = "lblNotice2";
            this.lblNotice2.Size = new System.Drawing.Size(103, 18);
            this.lblNotice2.TabIndex = 469;
            this.lblNotice2.Text = "IMPORTANT: ";
            // 
            // tbFontSize
            // 
            this.tbFontSize.Controls.Add(this.pgReceipt);
            this.tbFontSize.Controls.Add(this.pgOrder);
            this.tbFontSize.Controls.Add(this.pgKitchen);
            this.tbFontSize.Location = new System.Drawing.Point(29, 18);
            this.tbFontSize.Name = "tbFontSize";
            this.tbFontSize.SelectedIndex = 0;
            this.tbFontSize.Size = new System.Drawing.Size(452, 548);
            this.tbFontSize.TabIndex = 0;
            this.tbFontSize.TabStop = false;
            this.tbFontSize.Tag = "5465|1444|1445";
            this.tbFontSize.SelectedIndexChanged += new System.EventHandler(this.tbPrintingOption_SelectedIndexChanged);
            // 
            // pgReceipt
            // 
            this.pgReceipt.BackColor = System.Drawing.Color.Gainsboro;
            this.pgReceipt.Controls.Add(this.pnlReceiptSample);
            this.pgReceipt.Location = new System.Drawing.Point(4, 27);
            this.pgReceipt.Name = "pgReceipt";
            this.pgReceipt.Padding = new System.Windows.Forms.Padding(3);
            this.pgReceipt.Size = new System.Drawing.Size(444, 517);
            this.pgReceipt.TabIndex = 0;
            this.pgReceipt.Text = "Receipt Print";
            // 
            // pnlReceiptSample
            // 
            this.pnlReceiptSample.BackColor = System.Drawing.Color.White;
            this.pnlReceiptSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReceiptSample.ColumnsPerRow = 0;
            this.pnlReceiptSample.Controls.Add(this.lblFontTotalPrice);
            this.pnlReceiptSample.Controls.Add(this.lblFontAmountDue);
            this.pnlReceiptSample.Controls.Add(this.lblFontAmountTitle);
            this.pnlReceiptSample.Controls.Add(this.lblFontMenuTitle);
            this.pnlReceiptSample.Controls.Add(this.posLabel7);
            this.pnlReceiptSample.Controls.Add(this.posLabel3);
            this.pnlReceiptSample.Controls.Add(this.lblFontEmpName);
            this.pnlReceiptSample.Controls.Add(this.lblFontTableName);
            this.pnlReceiptSample.Controls.Add(this.lblFontUnitPrice);
            this.pnlReceiptSample.Controls.Add(this.posLabel5);
            this.pnlReceiptSample.Controls.Add(this.lblFontReceiptNumber);
            this.pnlReceiptSample.Controls.Add(this.lblFontMenuName);
            this.pnlReceiptSample.Controls.Add(this.lblFontReceipt);
            this.pnlReceiptSample.Controls.Add(this.lblFontStoreName);
            this.pnlReceiptSample.Controls.Add(this.lblFontAddress);
            this.pnlReceiptSample.Export = false;
            this.pnlReceiptSample.Location = new System.Drawing.Point(90, 54);
            this.pnlReceiptSample.Name = "pnlReceiptSample";
            this.pnlReceiptSample.Row = 0;
            this.pnlReceiptSample.Size = new System.Drawing.Size(240, 400);
            this.pnlReceiptSample.TabIndex = 463;
            this.pnlReceiptSample.WidthPercent = 0;
            // 
            // lblFontTotalPrice
            // 
            this.lblFontTotalPrice.AutoSize = true;
            this.lblFontTotalPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblFontTotalPrice.Export = false;
            this.lblFontTotalPrice.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontTotalPrice.IsFlexible = false;
            this.lblFontTotalPrice.Location = new System.Drawing.Point(126, 242);
            this.lblFontTotalPrice.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblFontTotalPrice.Name = "lblFontTotalPrice";
            this.lblFontTotalPrice.Size = new System.Drawing.Size(110, 19);
            this.lblFontTotalPrice.TabIndex = 18;
            this.lblFontTotalPrice.Text = "00.00";
            this.lblFontTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFontAmountDue
            // 
            this.lblFontAmountDue.AutoSize = true;
            this.lblFontAmountDue.BackColor = System.Drawing.Color.Transparent;
            this.lblFontAmountDue.Export = false;
            this.lblFontAmountDue.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontAmountDue.IsFlexible = false;
            this.lblFontAmountDue.Location = new System.Drawing.Point(6, 242);
            this.lblFontAmountDue.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblFontAmountDue.Name = "lblFontAmountDue";
            this.lblFontAmountDue.Size = new System.Drawing.Size(110, 19);
            this.lblFontAmountDue.TabIndex = 17;
            this.lblFontAmountDue.Text = "AMOUNT DUE";
            this.lblFontAmountDue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFontAmountTitle
            // 
            this.lblFontAmountTitle.AutoSize = true;
            this.lblFontAmountTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFontAmountTitle.Export = false;
            this.lblFontAmountTitle.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblFontAmountTitle.IsFlexible = false;
            this.lblFontAmountTitle.Location = new System.Drawing.Point(125, 173);
            this.lblFontAmountTitle.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblFontAmountTitle.Name = "lblFontAmountTitle";
            this.lblFontAmountTitle.Size = new System.Drawing.Size(110, 13);
            this.lblFontAmountTitle.TabIndex = 16;
            this.lblFontAmountTitle.Text = "AMOUNT";
            this.lblFontAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFontMenuTitle
            // 
            this.lblFontMenuTitle.AutoSize = true;
            this.lblFontMenuTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFontMenuTitle.Export = false;
            this.lblFontMenuTitle.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblFontMenuTitle.IsFlexible = false;
            this.lblFontMenuTitle.Location = new System.Drawing.Point(5, 173);
            this.lblFontMenuTitle.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblFontMenuTitle.Name = "lblFontMenuTitle";
            this.lblFontMenuTitle.Size = new System.Drawing.Size(110, 13);
            this.lblFontMenuTitle.TabIndex = 15;
            this.lblFontMenuTitle.Text = "QTY   NAME";
            this.lblFontMenuTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel7
            // 
            this.posLabel7.AutoSize = true;
            this.posLabel7.BackColor = System.Drawing.Color.Transparent;
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Calibri", 8F);
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(5, 190);
            this.posLabel7.MinimumSize = new System.Drawing.Size(230, 0);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(230, 13);
            this.posLabel7.TabIndex = 14;
            this.posLabel7.Text = "----------------------------------------------------------------------";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.BackColor = System.Drawing.Color.Transparent;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Calibri", 8F);
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(6, 159);
            this.posLabel3.MinimumSize = new System.Drawing.Size(230, 0);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(230, 13);
            this.posLabel3.TabIndex = 13;
            this.posLabel3.Text = "----------------------------------------------------------------------";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFontEmpName
            // 
            this.lblFontEmpName.AutoSize = true;
            this.lblFontEmpName.BackColor = System.Drawing.Color.Transparent;
            this.lblFontEmpName.Export = false;
            this.lblFontEmpName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontEmpName.IsFlexible = false;
            this.lblFontEmpName.Location = new System.Drawing.Point(125, 128);
            this.lblFontEmpName.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblFontEmpName.Name = "lblFontEmpName";
            this.lblFontEmpName.Size = new System.Drawing.Size(110, 19);
            this.lblFontEmpName.TabIndex = 12;
            this.lblFontEmpName.Text = "Cashier Name";
            this.lblFontEmpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFontTableName
            // 
            this.lblFontTableName.AutoSize = true;
            this.lblFontTableName.BackColor = System.Drawing.Color.Transparent;
            this.lblFontTableName.Export = false;
            this.lblFontTableName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontTableName.IsFlexible = false;
            this.lblFontTableName.Location = new System.Drawing.Point(5, 128);
            this.lblFontTableName.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblFontTableName.Name = "lblFontTableName";
            this.lblFontTableName.Size = new System.Drawing.Size(110, 19);
            this.lblFontTableName.TabIndex = 11;
            this.lblFontTableName.Text = "Table Name";
            this.lblFontTableName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFontUnitPrice
            // 
            this.lblFontUnitPrice.AutoSize = true;
            this.lblFontUnitPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblFontUnitPrice.Export = false;
            this.lblFontUnitPrice.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblFontUnitPrice.IsFlexible = false;
            this.lblFontUnitPrice.Location = new System.Drawing.Point(125, 206);
            this.lblFontUnitPrice.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblFontUnitPrice.Name = "lblFontUnitPrice";
            this.lblFontUnitPrice.Size = new System.Drawing.Size(110, 13);
            this.lblFontUnitPrice.TabIndex = 10;
            this.lblFontUnitPrice.Text = "00.00";
            this.lblFontUnitPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.BackColor = System.Drawing.Color.Transparent;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Calibri", 8F);
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(5, 223);
            this.posLabel5.MinimumSize = new System.Drawing.Size(230, 0);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(230, 13);
            this.posLabel5.TabIndex = 9;
            this.posLabel5.Text = "----------------------------------------------------------------------";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFontReceiptNumber
            // 
            this.lblFontReceiptNumber.AutoSize = true;
            this.lblFontReceiptNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblFontReceiptNumber.Export = false;
            this.lblFontReceiptNumber.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblFontReceiptNumber.IsFlexible = false;
            this.lblFontReceiptNumber.Location = new System.Drawing.Point(5, 109);
            this.lblFontReceiptNumber.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblFontReceiptNumber.Name = "lblFontReceiptNumber";
            this.lblFontReceiptNumber.Size = new System.Drawing.Size(230, 13);
            this.lblFontReceiptNumber.TabIndex = 7;
            this.lblFontReceiptNumber.Text = "00000000-00000";
            this.lblFontReceiptNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFontMenuName
            // 
            this.lblFontMenuName.AutoSize = true;
            this.lblFontMenuName.BackColor = System.Drawing.Color.Transparent;
            this.lblFontMenuName.Export = false;
            this.lblFontMenuName.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblFontMenuName.IsFlexible = false;
            this.lblFontMenuName.Location = new System.Drawing.Point(5, 206);
            this.lblFontMenuName.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblFontMenuName.Name = "lblFontMenuName";
            this.lblFontMenuName.Size = new System.Drawing.Size(110, 13);
            this.lblFontMenuName.TabIndex = 5;
            this.lblFontMenuName.Text = "1    Menu Name";
            this.lblFontMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFontReceipt
            // 
            this.lblFontReceipt.AutoSize = true;
            this.lblFontReceipt.BackColor = System.Drawing.Color.Transparent;
            this.lblFontReceipt.Export = false;
            this.lblFontReceipt.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontReceipt.IsFlexible = false;
            this.lblFontReceipt.Location = new System.Drawing.Point(5, 78);
            this.lblFontReceipt.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblFontReceipt.Name = "lblFontReceipt";
            this.lblFontReceipt.Size = new System.Drawing.Size(230, 19);
            this.lblFontReceipt.TabIndex = 3;
            this.lblFontReceipt.Text = "Receipt";
            this.lblFontReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFontStoreName
            // 
            this.lblFontStoreName.AutoSize = true;
            this.lblFontStoreName.BackColor = System.Drawing.Color.Transparent;
            this.lblFontStoreName.Export = false;
            this.lblFontStoreName.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.lblFontStoreName.IsFlexible = false;
            this.lblFontStoreName.Location = new System.Drawing.Point(5, 7);
            this.lblFontStoreName.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblFontStoreName.Name = "lblFontStoreName";
            this.lblFontStoreName.Size = new System.Drawing.Size(230, 27);
            this.lblFontStoreName.TabIndex = 1;
            this.lblFontStoreName.Text = "Store Name";
            this.lblFontStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFontAddress
            // 
            this.lblFontAddress.AutoSize = true;
            this.lblFontAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblFontAddress.Export = false;
            this.lblFontAddress.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblFontAddress.IsFlexible = false;
            this.lblFontAddress.Location = new System.Drawing.Point(5, 50);
            this.lblFontAddress.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblFontAddress.Name = "lblFontAddress";
            this.lblFontAddress.Size = new System.Drawing.Size(230, 13);
            this.lblFontAddress.TabIndex = 0;
            this.lblFontAddress.Text = "address";
            this.lblFontAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pgOrder
            // 
            this.pgOrder.BackColor = System.Drawing.Color.Gainsboro;
            this.pgOrder.Controls.Add(this.pnlOrderSample);
            this.pgOrder.Location = new System.Drawing.Point(4, 22);
            this.pgOrder.Name = "pgOrder";
            this.pgOrder.Padding = new System.Windows.Forms.Padding(3);
            this.pgOrder.Size = new System.Drawing.Size(444, 522);
            this.pgOrder.TabIndex = 1;
            this.pgOrder.Text = "Customer Order Print";
            // 
            // pnlOrderSample
            // 
            this.pnlOrderSample.BackColor = System.Drawing.Color.White;
            this.pnlOrderSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOrderSample.ColumnsPerRow = 0;
            this.pnlOrderSample.Controls.Add(this.lblO11);
            this.pnlOrderSample.Controls.Add(this.lblO10);
            this.pnlOrderSample.Controls.Add(this.lblO07);
            this.pnlOrderSample.Controls.Add(this.lblO06);
            this.pnlOrderSample.Controls.Add(this.posLabel8);
            this.pnlOrderSample.Controls.Add(this.posLabel9);
            this.pnlOrderSample.Controls.Add(this.lblO05);
            this.pnlOrderSample.Controls.Add(this.lblO04);
            this.pnlOrderSample.Controls.Add(this.lblO09);
            this.pnlOrderSample.Controls.Add(this.posLabel13);
            this.pnlOrderSample.Controls.Add(this.lblO03);
            this.pnlOrderSample.Controls.Add(this.lblO08);
            this.pnlOrderSample.Controls.Add(this.lblO01);
            this.pnlOrderSample.Controls.Add(this.lblO02);
            this.pnlOrderSample.Export = false;
            this.pnlOrderSample.Location = new System.Drawing.Point(90, 54);
            this.pnlOrderSample.Name = "pnlOrderSample";
            this.pnlOrderSample.Row = 0;
            this.pnlOrderSample.Size = new System.Drawing.Size(240, 400);
            this.pnlOrderSample.TabIndex = 464;
            this.pnlOrderSample.WidthPercent = 0;
            // 
            // lblO11
            // 
            this.lblO11.AutoSize = true;
            this.lblO11.BackColor = System.Drawing.Color.Transparent;
            this.lblO11.Export = false;
            this.lblO11.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblO11.IsFlexible = false;
            this.lblO11.Location = new System.Drawing.Point(6, 242);
            this.lblO11.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblO11.Name = "lblO11";
            this.lblO11.Size = new System.Drawing.Size(110, 19);
            this.lblO11.TabIndex = 18;
            this.lblO11.Text = "AMOUNT DUE :";
            this.lblO11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblO10
            // 
            this.lblO10.AutoSize = true;
            this.lblO10.BackColor = System.Drawing.Color.Transparent;
            this.lblO10.Export = false;
            this.lblO10.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblO10.IsFlexible = false;
            this.lblO10.Location = new System.Drawing.Point(126, 242);
            this.lblO10.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblO10.Name = "lblO10";
            this.lblO10.Size = new System.Drawing.Size(110, 19);
            this.lblO10.TabIndex = 17;
            this.lblO10.Text = "0.00";
            this.lblO10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblO07
            // 
            this.lblO07.AutoSize = true;
            this.lblO07.BackColor = System.Drawing.Color.Transparent;
            this.lblO07.Export = false;
            this.lblO07.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblO07.IsFlexible = false;
            this.lblO07.Location = new System.Drawing.Point(5, 173);
            this.lblO07.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblO07.Name = "lblO07";
            this.lblO07.Size = new System.Drawing.Size(110, 13);
            this.lblO07.TabIndex = 16;
            this.lblO07.Text = "QTY NAME";
            this.lblO07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblO06
            // 
            this.lblO06.AutoSize = true;
            this.lblO06.BackColor = System.Drawing.Color.Transparent;
            this.lblO06.Export = false;
            this.lblO06.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblO06.IsFlexible = false;
            this.lblO06.Location = new System.Drawing.Point(125, 173);
            this.lblO06.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblO06.Name = "lblO06";
            this.lblO06.Size = new System.Drawing.Size(110, 13);
            this.lblO06.TabIndex = 15;
            this.lblO06.Text = "AMOUNT";
            this.lblO06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel8
            // 
            this.posLabel8.AutoSize = true;
            this.posLabel8.BackColor = System.Drawing.Color.Transparent;
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Calibri", 8F);
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(5, 190);
            this.posLabel8.MinimumSize = new System.Drawing.Size(230, 0);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(230, 13);
            this.posLabel8.TabIndex = 14;
            this.posLabel8.Text = "----------------------------------------------------------------------";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel9
            // 
            this.posLabel9.AutoSize = true;
            this.posLabel9.BackColor = System.Drawing.Color.Transparent;
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Calibri", 8F);
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(6, 159);
            this.posLabel9.MinimumSize = new System.Drawing.Size(230, 0);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(230, 13);
            this.posLabel9.TabIndex = 13;
            this.posLabel9.Text = "----------------------------------------------------------------------";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblO05
            // 
            this.lblO05.AutoSize = true;
            this.lblO05.BackColor = System.Drawing.Color.Transparent;
            this.lblO05.Export = false;
            this.lblO05.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblO05.IsFlexible = false;
            this.lblO05.Location = new System.Drawing.Point(125, 128);
            this.lblO05.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblO05.Name = "lblO05";
            this.lblO05.Size = new System.Drawing.Size(110, 19);
            this.lblO05.TabIndex = 12;
            this.lblO05.Text = "Cashier Name";
            this.lblO05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblO04
            // 
            this.lblO04.AutoSize = true;
            this.lblO04.BackColor = System.Drawing.Color.Transparent;
            this.lblO04.Export = false;
            this.lblO04.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblO04.IsFlexible = false;
            this.lblO04.Location = new System.Drawing.Point(5, 128);
            this.lblO04.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblO04.Name = "lblO04";
            this.lblO04.Size = new System.Drawing.Size(110, 19);
            this.lblO04.TabIndex = 11;
            this.lblO04.Text = "Table Name";
            this.lblO04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblO09
            // 
            this.lblO09.AutoSize = true;
            this.lblO09.BackColor = System.Drawing.Color.Transparent;
            this.lblO09.Export = false;
            this.lblO09.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblO09.IsFlexible = false;
            this.lblO09.Location = new System.Drawing.Point(5, 206);
            this.lblO09.MinimumSize = new System.Drawing.Size(110, 0);
            this.lblO09.Name = "lblO09";
            this.lblO09.Size = new System.Drawing.Size(110, 13);
            this.lblO09.TabIndex = 10;
            this.lblO09.Text = "1    Menu Name";
            this.lblO09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel13
            // 
            this.posLabel13.AutoSize = true;
            this.posLabel13.BackColor = System.Drawing.Color.Transparent;
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Calibri", 8F);
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(5, 223);
            this.posLabel13.MinimumSize = new System.Drawing.Size(230, 0);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(230, 13);
            this.posLabel13.TabIndex = 9;
            this.posLabel13.Text = "----------------------------------------------------------------------";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblO03
            // 
            this.lblO03.AutoSize = true;
            this.lblO03.BackColor = System.Drawing.Color.Transparent;
            this.lblO03.Export = false;
            this.lblO03.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblO03.IsFlexible = false;
            this.lblO03.Location = new System.Drawing.Point(5, 109);
            this.lblO03.MinimumSize = new System.Drawing.Size(230, 0);
            this.lblO03.Name = "lblO03";
            this.lblO03.Size = new System.Drawing.Size(230, 19);
            this.lblO03.TabIndex = 7;
            this.lblO03.Text = "Check# 00-000";
            this.lblO03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblO08
            // 
            this.lblO08.AutoSize = true;
            this.lblO08.BackColor = System.Drawing.Color.Transparent;
            this.lblO08.Export = false;
            this.lblO08.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblO08.IsFlexible = false;
        }

        #endregion
    }
}
