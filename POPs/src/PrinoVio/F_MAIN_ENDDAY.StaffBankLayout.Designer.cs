namespace PrinoVio
{
    partial class F_MAIN_ENDDAY
    {
        private void InitializeComponentPart7()
        {


            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(F_MAIN_ENDDAY));

            // 
            // lblDriverIn3
            // 
            this.lblDriverIn3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverIn3.IsFlexible = false;
            this.lblDriverIn3.Location = new System.Drawing.Point(194, 163);
            this.lblDriverIn3.Name = "lblDriverIn3";
            this.lblDriverIn3.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn3.TabIndex = 640;
            this.lblDriverIn3.Text = "0.00";
            this.lblDriverIn3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn3.Visible = false;
            // 
            // lblDriverIn2
            // 
            this.lblDriverIn2.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn2.Export = false;
            this.lblDriverIn2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn2.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverIn2.IsFlexible = false;
            this.lblDriverIn2.Location = new System.Drawing.Point(194, 142);
            this.lblDriverIn2.Name = "lblDriverIn2";
            this.lblDriverIn2.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn2.TabIndex = 639;
            this.lblDriverIn2.Text = "0.00";
            this.lblDriverIn2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn2.Visible = false;
            // 
            // lblDriverIn1
            // 
            this.lblDriverIn1.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverIn1.Export = false;
            this.lblDriverIn1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverIn1.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverIn1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverIn1.IsFlexible = false;
            this.lblDriverIn1.Location = new System.Drawing.Point(194, 122);
            this.lblDriverIn1.Name = "lblDriverIn1";
            this.lblDriverIn1.Size = new System.Drawing.Size(94, 13);
            this.lblDriverIn1.TabIndex = 638;
            this.lblDriverIn1.Text = "0.00";
            this.lblDriverIn1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverIn1.Visible = false;
            // 
            // lblDriverOut4
            // 
            this.lblDriverOut4.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut4.Export = false;
            this.lblDriverOut4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut4.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverOut4.IsFlexible = false;
            this.lblDriverOut4.Location = new System.Drawing.Point(329, 185);
            this.lblDriverOut4.Name = "lblDriverOut4";
            this.lblDriverOut4.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut4.TabIndex = 636;
            this.lblDriverOut4.Text = "0.00";
            this.lblDriverOut4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut4.Visible = false;
            // 
            // lblDriverName4
            // 
            this.lblDriverName4.AutoSize = true;
            this.lblDriverName4.Export = false;
            this.lblDriverName4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName4.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverName4.IsFlexible = false;
            this.lblDriverName4.Location = new System.Drawing.Point(4, 185);
            this.lblDriverName4.Name = "lblDriverName4";
            this.lblDriverName4.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName4.TabIndex = 637;
            this.lblDriverName4.Tag = "";
            this.lblDriverName4.Text = "- Employee 4";
            this.lblDriverName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName4.Visible = false;
            // 
            // lblDriverName3
            // 
            this.lblDriverName3.AutoSize = true;
            this.lblDriverName3.Export = false;
            this.lblDriverName3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName3.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverName3.IsFlexible = false;
            this.lblDriverName3.Location = new System.Drawing.Point(4, 163);
            this.lblDriverName3.Name = "lblDriverName3";
            this.lblDriverName3.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName3.TabIndex = 635;
            this.lblDriverName3.Tag = "";
            this.lblDriverName3.Text = "- Employee 3";
            this.lblDriverName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName3.Visible = false;
            // 
            // lblDriverName2
            // 
            this.lblDriverName2.AutoSize = true;
            this.lblDriverName2.Export = false;
            this.lblDriverName2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName2.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverName2.IsFlexible = false;
            this.lblDriverName2.Location = new System.Drawing.Point(4, 142);
            this.lblDriverName2.Name = "lblDriverName2";
            this.lblDriverName2.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName2.TabIndex = 634;
            this.lblDriverName2.Tag = "";
            this.lblDriverName2.Text = "- Employee 2";
            this.lblDriverName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName2.Visible = false;
            // 
            // lblDriverOut2
            // 
            this.lblDriverOut2.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut2.Export = false;
            this.lblDriverOut2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut2.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverOut2.IsFlexible = false;
            this.lblDriverOut2.Location = new System.Drawing.Point(329, 142);
            this.lblDriverOut2.Name = "lblDriverOut2";
            this.lblDriverOut2.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut2.TabIndex = 633;
            this.lblDriverOut2.Text = "0.00";
            this.lblDriverOut2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut2.Visible = false;
            // 
            // lblDriverOut3
            // 
            this.lblDriverOut3.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut3.Export = false;
            this.lblDriverOut3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut3.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverOut3.IsFlexible = false;
            this.lblDriverOut3.Location = new System.Drawing.Point(329, 163);
            this.lblDriverOut3.Name = "lblDriverOut3";
            this.lblDriverOut3.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut3.TabIndex = 632;
            this.lblDriverOut3.Text = "0.00";
            this.lblDriverOut3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut3.Visible = false;
            // 
            // lblDriverOut1
            // 
            this.lblDriverOut1.BackColor = System.Drawing.Color.Ivory;
            this.lblDriverOut1.Export = false;
            this.lblDriverOut1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverOut1.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverOut1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverOut1.IsFlexible = false;
            this.lblDriverOut1.Location = new System.Drawing.Point(329, 122);
            this.lblDriverOut1.Name = "lblDriverOut1";
            this.lblDriverOut1.Size = new System.Drawing.Size(94, 13);
            this.lblDriverOut1.TabIndex = 630;
            this.lblDriverOut1.Text = "0.00";
            this.lblDriverOut1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDriverOut1.Visible = false;
            // 
            // lblDriverName1
            // 
            this.lblDriverName1.AutoSize = true;
            this.lblDriverName1.Export = false;
            this.lblDriverName1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriverName1.ForeColor = System.Drawing.Color.Navy;
            this.lblDriverName1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriverName1.IsFlexible = false;
            this.lblDriverName1.Location = new System.Drawing.Point(4, 122);
            this.lblDriverName1.Name = "lblDriverName1";
            this.lblDriverName1.Size = new System.Drawing.Size(80, 13);
            this.lblDriverName1.TabIndex = 631;
            this.lblDriverName1.Tag = "";
            this.lblDriverName1.Text = "- Employee 1";
            this.lblDriverName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDriverName1.Visible = false;
            // 
            // lblStaffBankOutTitle
            // 
            this.lblStaffBankOutTitle.AutoSize = true;
            this.lblStaffBankOutTitle.Export = false;
            this.lblStaffBankOutTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStaffBankOutTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblStaffBankOutTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStaffBankOutTitle.IsFlexible = false;
            this.lblStaffBankOutTitle.Location = new System.Drawing.Point(4, 61);
            this.lblStaffBankOutTitle.Name = "lblStaffBankOutTitle";
            this.lblStaffBankOutTitle.Size = new System.Drawing.Size(144, 13);
            this.lblStaffBankOutTitle.TabIndex = 542;
            this.lblStaffBankOutTitle.Tag = "";
            this.lblStaffBankOutTitle.Text = "- Staff Bank Out Amount";
            this.lblStaffBankOutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkJStaffBankDetails
            // 
            this.chkJStaffBankDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkJStaffBankDetails.BackColor = System.Drawing.Color.Transparent;
            this.chkJStaffBankDetails.Checked = true;
            this.chkJStaffBankDetails.CheckedBackgroundImage = null;
            this.chkJStaffBankDetails.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkJStaffBankDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJStaffBankDetails.DisableImage = null;
            this.chkJStaffBankDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkJStaffBankDetails.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkJStaffBankDetails.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkJStaffBankDetails.LanguageID = "";
            this.chkJStaffBankDetails.Location = new System.Drawing.Point(2, 5);
            this.chkJStaffBankDetails.Name = "chkJStaffBankDetails";
            this.chkJStaffBankDetails.Size = new System.Drawing.Size(237, 18);
            this.chkJStaffBankDetails.TabIndex = 614;
            this.chkJStaffBankDetails.TabStop = false;
            this.chkJStaffBankDetails.TagEx = null;
            this.chkJStaffBankDetails.Text = "J. Staff Bank Details";
            this.chkJStaffBankDetails.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblStaffBankInTitle
            // 
            this.lblStaffBankInTitle.AutoSize = true;
            this.lblStaffBankInTitle.Export = false;
            this.lblStaffBankInTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStaffBankInTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblStaffBankInTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStaffBankInTitle.IsFlexible = false;
            this.lblStaffBankInTitle.Location = new System.Drawing.Point(4, 43);
            this.lblStaffBankInTitle.Name = "lblStaffBankInTitle";
            this.lblStaffBankInTitle.Size = new System.Drawing.Size(136, 13);
            this.lblStaffBankInTitle.TabIndex = 544;
            this.lblStaffBankInTitle.Tag = "";
            this.lblStaffBankInTitle.Text = "- Staff Bank In Amount";
            this.lblStaffBankInTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStaffBankIn
            // 
            this.lblStaffBankIn.BackColor = System.Drawing.Color.Ivory;
            this.lblStaffBankIn.Export = false;
            this.lblStaffBankIn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaffBankIn.ForeColor = System.Drawing.Color.Navy;
            this.lblStaffBankIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStaffBankIn.IsFlexible = false;
            this.lblStaffBankIn.Location = new System.Drawing.Point(299, 43);
            this.lblStaffBankIn.Name = "lblStaffBankIn";
            this.lblStaffBankIn.Size = new System.Drawing.Size(139, 13);
            this.lblStaffBankIn.TabIndex = 543;
            this.lblStaffBankIn.Text = "0.00";
            this.lblStaffBankIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel51
            // 
            this.posLabel51.BackColor = System.Drawing.Color.Black;
            this.posLabel51.Export = false;
            this.posLabel51.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel51.IsFlexible = false;
            this.posLabel51.Location = new System.Drawing.Point(3, 85);
            this.posLabel51.Name = "posLabel51";
            this.posLabel51.Size = new System.Drawing.Size(430, 1);
            this.posLabel51.TabIndex = 557;
            this.posLabel51.Text = "____________________________________________________________";
            // 
            // lblStaffBankOut
            // 
            this.lblStaffBankOut.BackColor = System.Drawing.Color.Ivory;
            this.lblStaffBankOut.Export = false;
            this.lblStaffBankOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaffBankOut.ForeColor = System.Drawing.Color.Navy;
            this.lblStaffBankOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStaffBankOut.IsFlexible = false;
            this.lblStaffBankOut.Location = new System.Drawing.Point(299, 61);
            this.lblStaffBankOut.Name = "lblStaffBankOut";
            this.lblStaffBankOut.Size = new System.Drawing.Size(139, 13);
            this.lblStaffBankOut.TabIndex = 541;
            this.lblStaffBankOut.Text = "0.00";
            this.lblStaffBankOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel53
            // 
            this.posLabel53.BackColor = System.Drawing.Color.Ivory;
            this.posLabel53.Export = false;
            this.posLabel53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel53.ForeColor = System.Drawing.Color.Navy;
            this.posLabel53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel53.IsFlexible = false;
            this.posLabel53.Location = new System.Drawing.Point(194, 93);
            this.posLabel53.Name = "posLabel53";
            this.posLabel53.Size = new System.Drawing.Size(94, 13);
            this.posLabel53.TabIndex = 542;
            this.posLabel53.Tag = "7788";
            this.posLabel53.Text = "In Amount";
            this.posLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel54
            // 
            this.posLabel54.BackColor = System.Drawing.Color.Black;
            this.posLabel54.Export = false;
            this.posLabel54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel54.IsFlexible = false;
            this.posLabel54.Location = new System.Drawing.Point(3, 114);
            this.posLabel54.Name = "posLabel54";
            this.posLabel54.Size = new System.Drawing.Size(430, 1);
            this.posLabel54.TabIndex = 535;
            this.posLabel54.Text = "____________________________________________________________";
            // 
            // posLabel55
            // 
            this.posLabel55.BackColor = System.Drawing.Color.Ivory;
            this.posLabel55.Export = false;
            this.posLabel55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel55.ForeColor = System.Drawing.Color.Navy;
            this.posLabel55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel55.IsFlexible = false;
            this.posLabel55.Location = new System.Drawing.Point(329, 93);
            this.posLabel55.Name = "posLabel55";
            this.posLabel55.Size = new System.Drawing.Size(94, 13);
            this.posLabel55.TabIndex = 523;
            this.posLabel55.Tag = "7789";
            this.posLabel55.Text = "Out Amount";
            this.posLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel56
            // 
            this.posLabel56.AutoSize = true;
            this.posLabel56.Export = false;
            this.posLabel56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel56.ForeColor = System.Drawing.Color.Navy;
            this.posLabel56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel56.IsFlexible = false;
            this.posLabel56.Location = new System.Drawing.Point(12, 93);
            this.posLabel56.Name = "posLabel56";
            this.posLabel56.Size = new System.Drawing.Size(97, 13);
            this.posLabel56.TabIndex = 524;
            this.posLabel56.Tag = "1837";
            this.posLabel56.Text = "Employee Name";
            this.posLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel57
            // 
            this.posLabel57.BackColor = System.Drawing.Color.Black;
            this.posLabel57.Export = false;
            this.posLabel57.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel57.IsFlexible = false;
            this.posLabel57.Location = new System.Drawing.Point(3, 33);
            this.posLabel57.Name = "posLabel57";
            this.posLabel57.Size = new System.Drawing.Size(430, 2);
            this.posLabel57.TabIndex = 520;
            this.pbTitleGroupBox4.Controls.Add(this.lbNote);
            this.pbTitleGroupBox4.Controls.Add(this.label74);
            this.pbTitleGroupBox4.DrawText = false;
            this.pbTitleGroupBox4.IsPixel = false;
            this.pbTitleGroupBox4.Location = new System.Drawing.Point(3, 459);
            this.pbTitleGroupBox4.Name = "pbTitleGroupBox4";
            this.pbTitleGroupBox4.Size = new System.Drawing.Size(443, 66);
            this.pbTitleGroupBox4.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox4.StrokeSize = 1F;
            this.pbTitleGroupBox4.TabIndex = 342;
            this.pbTitleGroupBox4.TabStop = false;
            this.pbTitleGroupBox4.Text = "pbTitleGroupBox4";
            this.pbTitleGroupBox4.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox4.TitlePercent = 0.3F;
            // 
            // lbNote
            // 
            this.lbNote.BackColor = System.Drawing.Color.White;
            this.lbNote.Export = false;
            this.lbNote.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbNote.IsFlexible = false;
            this.lbNote.Location = new System.Drawing.Point(5, 23);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(431, 37);
            this.lbNote.TabIndex = 301;
            this.lbNote.Click += new System.EventHandler(this.btnMemo_Click);
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Export = false;
            this.label74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.IsFlexible = false;
            this.label74.Location = new System.Drawing.Point(6, -1);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(69, 25);
            this.label74.TabIndex = 203;
            this.label74.Tag = "";
            this.label74.Text = "MEMO";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lbCashOutDate);
            this.groupBox2.Controls.Add(this.label80);
            this.groupBox2.Controls.Add(this.label79);
            this.groupBox2.Controls.Add(this.lbCashinDate);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(19, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 48);
            this.groupBox2.TabIndex = 344;
            this.groupBox2.TabStop = false;
            // 
            // lbCashOutDate
            // 
            this.lbCashOutDate.Export = false;
            this.lbCashOutDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCashOutDate.ForeColor = System.Drawing.Color.Navy;
            this.lbCashOutDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashOutDate.IsFlexible = false;
            this.lbCashOutDate.Location = new System.Drawing.Point(225, 29);
            this.lbCashOutDate.Name = "lbCashOutDate";
            this.lbCashOutDate.Size = new System.Drawing.Size(203, 18);
            this.lbCashOutDate.TabIndex = 313;
            this.lbCashOutDate.Tag = "";
            this.lbCashOutDate.Text = "2009-05-07 01:27:00 PM";
            this.lbCashOutDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Export = false;
            this.label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label80.ForeColor = System.Drawing.Color.Navy;
            this.label80.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label80.IsFlexible = false;
            this.label80.Location = new System.Drawing.Point(14, 29);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(85, 13);
            this.label80.TabIndex = 312;
            this.label80.Tag = "5401";
            this.label80.Text = "Sign Out Time";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Export = false;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label79.ForeColor = System.Drawing.Color.Navy;
            this.label79.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label79.IsFlexible = false;
            this.label79.Location = new System.Drawing.Point(14, 12);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(77, 13);
            this.label79.TabIndex = 311;
            this.label79.Tag = "5400";
            this.label79.Text = "Sign In Time";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCashinDate
            // 
            this.lbCashinDate.Export = false;
            this.lbCashinDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCashinDate.ForeColor = System.Drawing.Color.Navy;
            this.lbCashinDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashinDate.IsFlexible = false;
            this.lbCashinDate.Location = new System.Drawing.Point(225, 12);
            this.lbCashinDate.Name = "lbCashinDate";
            this.lbCashinDate.Size = new System.Drawing.Size(203, 18);
            this.lbCashinDate.TabIndex = 310;
            this.lbCashinDate.Tag = "";
            this.lbCashinDate.Text = "2009-05-07 01:27:00 PM";
            this.lbCashinDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbTray);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lbCashier);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(19, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 47);
            this.groupBox1.TabIndex = 343;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(16, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 307;
            this.label2.Tag = "5130";
            this.label2.Text = "Tray#";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTray
            // 
            this.lbTray.BackColor = System.Drawing.Color.Transparent;
            this.lbTray.Export = false;
            this.lbTray.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTray.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbTray.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbTray.IsFlexible = false;
            this.lbTray.Location = new System.Drawing.Point(199, 12);
            this.lbTray.Name = "lbTray";
            this.lbTray.Size = new System.Drawing.Size(227, 18);
            this.lbTray.TabIndex = 306;
            this.lbTray.Text = "0";
            this.lbTray.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(16, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 309;
            this.label7.Tag = "5375";
            this.label7.Text = "Cashier";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCashier
            // 
            this.lbCashier.BackColor = System.Drawing.Color.Transparent;
            this.lbCashier.Export = false;
            this.lbCashier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCashier.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbCashier.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashier.IsFlexible = false;
            this.lbCashier.Location = new System.Drawing.Point(199, 30);
            this.lbCashier.Name = "lbCashier";
            this.lbCashier.Size = new System.Drawing.Size(227, 18);
            this.lbCashier.TabIndex = 308;
            this.lbCashier.Text = "0";
            this.lbCashier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(res.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(493, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 677);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;

            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(res.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 677);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 694);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(510, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0;

            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(res.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(476, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(res.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(493, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(res.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(510, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0;

            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(res.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(476, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(res.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(493, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(res.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(res.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(465, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 38);
            this.btnClose.TabIndex = 331;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posDiscountContainer
            // 
            this.posDiscountContainer.ColumnsPerRow = 0;
            this.posDiscountContainer.Controls.Add(this.posGridDiscountDetails);
            this.posDiscountContainer.Controls.Add(this.posLabel9);
            this.posDiscountContainer.Export = false;
            this.posDiscountContainer.Location = new System.Drawing.Point(22, 193);
            this.posDiscountContainer.Name = "posDiscountContainer";
            this.posDiscountContainer.Row = 0;
            this.posDiscountContainer.Size = new System.Drawing.Size(418, 145);
            this.posDiscountContainer.TabIndex = 550;
            this.posDiscountContainer.WidthPercent = 0;

            // 
            // posGridDiscountDetails
            // 
            this.posGridDiscountDetails.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.posGridDiscountDetails.AllowEditing = false;
            this.posGridDiscountDetails.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.posGridDiscountDetails.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.posGridDiscountDetails.BackColor = System.Drawing.Color.Ivory;
            this.posGridDiscountDetails.BRightSearch = false;
            this.posGridDiscountDetails.ColumnInfo = res.GetString("posGridDiscountDetails.ColumnInfo");
            this.posGridDiscountDetails.Export = false;
            this.posGridDiscountDetails.ExtendLastCol = true;
            this.posGridDiscountDetails.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.posGridDiscountDetails.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posGridDiscountDetails.IncludeFilter = false;
            this.posGridDiscountDetails.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGridDiscountDetails.Location = new System.Drawing.Point(4, 23);
            this.posGridDiscountDetails.Name = "posGridDiscountDetails";
            this.posGridDiscountDetails.RowNumber = 0;
            this.posGridDiscountDetails.Rows.Count = 1;
            this.posGridDiscountDetails.Rows.DefaultSize = 18;
            this.posGridDiscountDetails.Rows.MinSize = 30;
            this.posGridDiscountDetails.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGridDiscountDetails.SheetName = null;
            this.posGridDiscountDetails.Size = new System.Drawing.Size(397, 122);
            this.posGridDiscountDetails.StyleInfo = res.GetString("posGridDiscountDetails.StyleInfo");
            this.posGridDiscountDetails.TabIndex = 544;
            this.posGridDiscountDetails.TagEx = null;
            this.posGridDiscountDetails.UseAutoSizeCol = false;
            this.posGridDiscountDetails.UserData2 = null;
            this.posGridDiscountDetails.WidthPercent = 0;
            // 
            // posLabel9
            // 
            this.posLabel9.AutoSize = true;
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(4, 4);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(117, 17);
            this.posLabel9.TabIndex = 543;
            this.posLabel9.Tag = "8517";
            this.posLabel9.Text = "Discount Details";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(525, 768);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MAIN_ENDDAY";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_MAIN_ENDDAY_Load);
            this.pnlCenter.ResumeLayout(false);
            this.mainPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabCashInOut.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabSalesTotal.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlBSalesTotalDetails.ResumeLayout(false);
            this.pnlBSalesTotalDetails.PerformLayout();
            this.tabTenderedSales.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.posTableLayoutPanel1.ResumeLayout(false);
            this.posTableLayoutPanel1.PerformLayout();
            this.tabServiceProvider.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPartialPaid.ResumeLayout(false);
            this.tabPartialPaid.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.posTableLayoutPanel2.ResumeLayout(false);
            this.posTableLayoutPanel2.PerformLayout();
            this.tabOtherActivity.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabGiftCard.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabHouseAccount.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabItemList.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabStaffBankDetails.ResumeLayout(false);
            this.pnlStaffBankDetails.ResumeLayout(false);
            this.pnlStaffBankDetails.PerformLayout();
            this.pbTitleGroupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posDiscountContainer.ResumeLayout(false);
            this.posDiscountContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGridDiscountDetails)).EndInit();
            this.ResumeLayout(false);


        }

        #region Windows Form Designer generated code


        #endregion

    }
}
