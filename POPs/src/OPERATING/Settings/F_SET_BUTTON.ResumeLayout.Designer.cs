namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON : ZENMETOR.Util.POSForm
    {
        private void InitializeComponentPart19()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Settings.F_SET_BUTTON));
            this.pbTitleGroupBox33.StrokeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox33.StrokeSize = 1F;
            this.pbTitleGroupBox33.TabIndex = 20;
            this.pbTitleGroupBox33.TabStop = false;
            this.pbTitleGroupBox33.TitleColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox33.TitlePercent = 0.06F;
            // 
            // tlpSettleDel
            // 
            this.tlpSettleDel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSettleDel.BackColor = System.Drawing.Color.Transparent;
            this.tlpSettleDel.ColumnCount = 3;
            this.tlpSettleDel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSettleDel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSettleDel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSettleDel.Controls.Add(this.pbLineRadioButton178, 1, 2);
            this.tlpSettleDel.Controls.Add(this.pbLineRadioButton179, 0, 2);
            this.tlpSettleDel.Controls.Add(this.pbLineRadioButton180, 2, 1);
            this.tlpSettleDel.Controls.Add(this.pbLineRadioButton181, 1, 1);
            this.tlpSettleDel.Controls.Add(this.pbLineRadioButton182, 0, 1);
            this.tlpSettleDel.Controls.Add(this.pbLineRadioButton183, 2, 0);
            this.tlpSettleDel.Controls.Add(this.pbLineRadioButton184, 1, 0);
            this.tlpSettleDel.Controls.Add(this.pbLineRadioButton185, 0, 0);
            this.tlpSettleDel.Controls.Add(this.tlpPaggingDel, 2, 2);
            this.tlpSettleDel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpSettleDel.Location = new System.Drawing.Point(3, 24);
            this.tlpSettleDel.Margin = new System.Windows.Forms.Padding(6);
            this.tlpSettleDel.Name = "tlpSettleDel";
            this.tlpSettleDel.RowCount = 3;
            this.tlpSettleDel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSettleDel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSettleDel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSettleDel.Size = new System.Drawing.Size(445, 345);
            this.tlpSettleDel.TabIndex = 15;
            // 
            // pbLineRadioButton178
            // 
            this.pbLineRadioButton178.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton178.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton178.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton178.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton178.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton178.CheckedString = "Selected";
            this.pbLineRadioButton178.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton178.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton178.LanguageID = "";
            this.pbLineRadioButton178.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton178.LineWidth = 1.4F;
            this.pbLineRadioButton178.Location = new System.Drawing.Point(149, 231);
            this.pbLineRadioButton178.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton178.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton178.Name = "pbLineRadioButton178";
            this.pbLineRadioButton178.Size = new System.Drawing.Size(146, 113);
            this.pbLineRadioButton178.TabIndex = 31;
            this.pbLineRadioButton178.Text = "pbLineRadioButton178";
            this.pbLineRadioButton178.UnCheckedString = "Empty";
            this.pbLineRadioButton178.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton179
            // 
            this.pbLineRadioButton179.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton179.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton179.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton179.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton179.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton179.CheckedString = "Selected";
            this.pbLineRadioButton179.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton179.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton179.LanguageID = "";
            this.pbLineRadioButton179.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton179.LineWidth = 1.4F;
            this.pbLineRadioButton179.Location = new System.Drawing.Point(1, 231);
            this.pbLineRadioButton179.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton179.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton179.Name = "pbLineRadioButton179";
            this.pbLineRadioButton179.Size = new System.Drawing.Size(146, 113);
            this.pbLineRadioButton179.TabIndex = 30;
            this.pbLineRadioButton179.Text = "pbLineRadioButton179";
            this.pbLineRadioButton179.UnCheckedString = "Empty";
            this.pbLineRadioButton179.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton180
            // 
            this.pbLineRadioButton180.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton180.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton180.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton180.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton180.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton180.CheckedString = "Selected";
            this.pbLineRadioButton180.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton180.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton180.LanguageID = "";
            this.pbLineRadioButton180.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton180.LineWidth = 1.4F;
            this.pbLineRadioButton180.Location = new System.Drawing.Point(297, 116);
            this.pbLineRadioButton180.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton180.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton180.Name = "pbLineRadioButton180";
            this.pbLineRadioButton180.Size = new System.Drawing.Size(147, 113);
            this.pbLineRadioButton180.TabIndex = 29;
            this.pbLineRadioButton180.Text = "pbLineRadioButton180";
            this.pbLineRadioButton180.UnCheckedString = "Empty";
            this.pbLineRadioButton180.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton181
            // 
            this.pbLineRadioButton181.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton181.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton181.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton181.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton181.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton181.CheckedString = "Selected";
            this.pbLineRadioButton181.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton181.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton181.LanguageID = "";
            this.pbLineRadioButton181.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton181.LineWidth = 1.4F;
            this.pbLineRadioButton181.Location = new System.Drawing.Point(149, 116);
            this.pbLineRadioButton181.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton181.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton181.Name = "pbLineRadioButton181";
            this.pbLineRadioButton181.Size = new System.Drawing.Size(146, 113);
            this.pbLineRadioButton181.TabIndex = 28;
            this.pbLineRadioButton181.Text = "pbLineRadioButton181";
            this.pbLineRadioButton181.UnCheckedString = "Empty";
            this.pbLineRadioButton181.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton182
            // 
            this.pbLineRadioButton182.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton182.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton182.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton182.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton182.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton182.CheckedString = "Selected";
            this.pbLineRadioButton182.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton182.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton182.LanguageID = "";
            this.pbLineRadioButton182.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton182.LineWidth = 1.4F;
            this.pbLineRadioButton182.Location = new System.Drawing.Point(1, 116);
            this.pbLineRadioButton182.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton182.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton182.Name = "pbLineRadioButton182";
            this.pbLineRadioButton182.Size = new System.Drawing.Size(146, 113);
            this.pbLineRadioButton182.TabIndex = 27;
            this.pbLineRadioButton182.Text = "pbLineRadioButton182";
            this.pbLineRadioButton182.UnCheckedString = "Empty";
            this.pbLineRadioButton182.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton183
            // 
            this.pbLineRadioButton183.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton183.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton183.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton183.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton183.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton183.CheckedString = "Selected";
            this.pbLineRadioButton183.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton183.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton183.LanguageID = "";
            this.pbLineRadioButton183.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton183.LineWidth = 1.4F;
            this.pbLineRadioButton183.Location = new System.Drawing.Point(297, 1);
            this.pbLineRadioButton183.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton183.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton183.Name = "pbLineRadioButton183";
            this.pbLineRadioButton183.Size = new System.Drawing.Size(147, 113);
            this.pbLineRadioButton183.TabIndex = 26;
            this.pbLineRadioButton183.Text = "pbLineRadioButton183";
            this.pbLineRadioButton183.UnCheckedString = "Empty";
            this.pbLineRadioButton183.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton184
            // 
            this.pbLineRadioButton184.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton184.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton184.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton184.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton184.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton184.CheckedString = "Selected";
            this.pbLineRadioButton184.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton184.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton184.LanguageID = "";
            this.pbLineRadioButton184.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton184.LineWidth = 1.4F;
            this.pbLineRadioButton184.Location = new System.Drawing.Point(149, 1);
            this.pbLineRadioButton184.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton184.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton184.Name = "pbLineRadioButton184";
            this.pbLineRadioButton184.Size = new System.Drawing.Size(146, 113);
            this.pbLineRadioButton184.TabIndex = 25;
            this.pbLineRadioButton184.Text = "pbLineRadioButton184";
            this.pbLineRadioButton184.UnCheckedString = "Empty";
            this.pbLineRadioButton184.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton185
            // 
            this.pbLineRadioButton185.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton185.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton185.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton185.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton185.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton185.CheckedString = "Selected";
            this.pbLineRadioButton185.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton185.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton185.LanguageID = "";
            this.pbLineRadioButton185.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton185.LineWidth = 1.4F;
            this.pbLineRadioButton185.Location = new System.Drawing.Point(1, 1);
            this.pbLineRadioButton185.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton185.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton185.Name = "pbLineRadioButton185";
            this.pbLineRadioButton185.Size = new System.Drawing.Size(146, 113);
            this.pbLineRadioButton185.TabIndex = 24;
            this.pbLineRadioButton185.Text = "pbLineRadioButton185";
            this.pbLineRadioButton185.UnCheckedString = "Empty";
            this.pbLineRadioButton185.UseVisualStyleBackColor = true;
            // 
            // tlpPaggingDel
            // 
            this.tlpPaggingDel.BackColor = System.Drawing.Color.Transparent;
            this.tlpPaggingDel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tlpPaggingDel.ColumnCount = 1;
            this.tlpPaggingDel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPaggingDel.Controls.Add(this.tlpSattleDelNext, 0, 1);
            this.tlpPaggingDel.Controls.Add(this.tlpSattleDelPrev, 0, 0);
            this.tlpPaggingDel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPaggingDel.Location = new System.Drawing.Point(299, 233);
            this.tlpPaggingDel.Name = "tlpPaggingDel";
            this.tlpPaggingDel.RowCount = 2;
            this.tlpPaggingDel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaggingDel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaggingDel.Size = new System.Drawing.Size(143, 109);
            this.tlpPaggingDel.TabIndex = 32;
            // 
            // tlpSattleDelNext
            // 
            this.tlpSattleDelNext.BackColor = System.Drawing.Color.Transparent;
            this.tlpSattleDelNext.BackgroundImage = global::POPs.NResource.NextDisabled2;
            this.tlpSattleDelNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpSattleDelNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSattleDelNext.ForeColor = System.Drawing.Color.White;
            this.tlpSattleDelNext.Icon = null;
            this.tlpSattleDelNext.LanguageID = "";
            this.tlpSattleDelNext.Location = new System.Drawing.Point(3, 56);
            this.tlpSattleDelNext.Margin = new System.Windows.Forms.Padding(1);
            this.tlpSattleDelNext.Name = "tlpSattleDelNext";
            this.tlpSattleDelNext.Size = new System.Drawing.Size(137, 50);
            this.tlpSattleDelNext.TabIndex = 35;
            this.tlpSattleDelNext.Text = "pbLineRadioButton155";
            this.tlpSattleDelNext.Click += new System.EventHandler(this.tlpSattleDelNext_Click);
            // 
            // tlpSattleDelPrev
            // 
            this.tlpSattleDelPrev.BackColor = System.Drawing.Color.Gainsboro;
            this.tlpSattleDelPrev.BackgroundImage = global::POPs.NResource.PrevDisabled3;
            this.tlpSattleDelPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSattleDelPrev.Enabled = false;
            this.tlpSattleDelPrev.ForeColor = System.Drawing.Color.White;
            this.tlpSattleDelPrev.Icon = null;
            this.tlpSattleDelPrev.LanguageID = "";
            this.tlpSattleDelPrev.Location = new System.Drawing.Point(3, 3);
            this.tlpSattleDelPrev.Margin = new System.Windows.Forms.Padding(1);
            this.tlpSattleDelPrev.Name = "tlpSattleDelPrev";
            this.tlpSattleDelPrev.Size = new System.Drawing.Size(137, 49);
            this.tlpSattleDelPrev.TabIndex = 34;
            this.tlpSattleDelPrev.Text = "pbLineRadioButton154";
            this.tlpSattleDelPrev.Click += new System.EventHandler(this.tlpSattleDelPrev_Click);
            // 
            // posLabel13
            // 
            this.posLabel13.AutoSize = true;
            this.posLabel13.BackColor = System.Drawing.Color.Transparent;
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = System.Drawing.Color.White;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(9, 5);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(50, 14);
            this.posLabel13.TabIndex = 1;
            this.posLabel13.Text = "Display";
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label32);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label32
            // 
            this.label32.Export = false;
            this.label32.Image = ((System.Drawing.Image)(resources.GetObject("label32.Image")));
            this.label32.IsFlexible = false;
            this.label32.Location = new System.Drawing.Point(963, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(1, 43);
            this.label32.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(401, 32);
            this.label1.TabIndex = 354;
            this.label1.Tag = "5687";
            this.label1.Text = "Function Button Screen";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 355;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_BUTTON
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_BUTTON";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_BTN_DISP_N_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pbTitleGroupBox3.ResumeLayout(false);
            this.pbTitleGroupBox3.PerformLayout();
            this.tlpMainList.ResumeLayout(false);
            this.pbTitleGroupBox2.ResumeLayout(false);
            this.pbTitleGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabMainSidePage1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tlpMainBottomLayout1.ResumeLayout(false);
            this.tabMainSidePage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tlpMainBottomLayout2.ResumeLayout(false);
            this.tabMainSidePage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tlpMainBottomLayout3.ResumeLayout(false);
            this.pbTitleGroupBox1.ResumeLayout(false);
            this.pbTitleGroupBox1.PerformLayout();
            this.tlpMainTopLayout.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pbTitleGroupBox5.ResumeLayout(false);
            this.pbTitleGroupBox5.PerformLayout();
            this.tlpTableList.ResumeLayout(false);
            this.pbTitleGroupBox4.ResumeLayout(false);
            this.pbTitleGroupBox4.PerformLayout();
            this.tlpTable.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.pbTitleGroupBox20.ResumeLayout(false);
            this.pbTitleGroupBox20.PerformLayout();
            this.tlpOrderDList1.ResumeLayout(false);
            this.pbTitleGroupBox11.ResumeLayout(false);
            this.pbTitleGroupBox11.PerformLayout();
            this.tlpOrderD2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.pbTitleGroupBox8.ResumeLayout(false);
            this.pbTitleGroupBox8.PerformLayout();
            this.tlpOrderD0.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pbTitleGroupBox10.ResumeLayout(false);
            this.pbTitleGroupBox10.PerformLayout();
            this.tlpOrderD1.ResumeLayout(false);
            this.pbTitleGroupBox9.ResumeLayout(false);
            this.pbTitleGroupBox9.PerformLayout();
            this.tlpOrderDList0.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.pbTitleGroupBox21.ResumeLayout(false);
            this.pbTitleGroupBox21.PerformLayout();
            this.tlpOrderTList1.ResumeLayout(false);
            this.pbTitleGroupBox12.ResumeLayout(false);
            this.pbTitleGroupBox12.PerformLayout();
            this.tlpOrderT2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.pbTitleGroupBox13.ResumeLayout(false);
            this.pbTitleGroupBox13.PerformLayout();
            this.tlpOrderT0.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.pbTitleGroupBox14.ResumeLayout(false);
            this.pbTitleGroupBox14.PerformLayout();
            this.tlpOrderT1.ResumeLayout(false);
            this.pbTitleGroupBox15.ResumeLayout(false);
            this.pbTitleGroupBox15.PerformLayout();
            this.tlpOrderTList0.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.pbTitleGroupBox22.ResumeLayout(false);
            this.pbTitleGroupBox22.PerformLayout();
            this.tlpOrderCList1.ResumeLayout(false);
            this.pbTitleGroupBox23.ResumeLayout(false);
            this.pbTitleGroupBox23.PerformLayout();
            this.tlpOrderC2.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.pbTitleGroupBox24.ResumeLayout(false);
            this.pbTitleGroupBox24.PerformLayout();
            this.tlpOrderC0.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.pbTitleGroupBox25.ResumeLayout(false);
            this.pbTitleGroupBox25.PerformLayout();
            this.tlpOrderC1.ResumeLayout(false);
            this.pbTitleGroupBox26.ResumeLayout(false);
            this.pbTitleGroupBox26.PerformLayout();
            this.tlpOrderCList0.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.pbTitleGroupBox27.ResumeLayout(false);
            this.pbTitleGroupBox27.PerformLayout();
            this.tlpOrderAList1.ResumeLayout(false);
            this.pbTitleGroupBox28.ResumeLayout(false);
            this.pbTitleGroupBox28.PerformLayout();
            this.tlpOrderA2.ResumeLayout(false);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.pbTitleGroupBox29.ResumeLayout(false);
            this.pbTitleGroupBox29.PerformLayout();
            this.tlpOrderA0.ResumeLayout(false);
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.pbTitleGroupBox30.ResumeLayout(false);
            this.pbTitleGroupBox30.PerformLayout();
            this.tlpOrderA1.ResumeLayout(false);
            this.pbTitleGroupBox31.ResumeLayout(false);
            this.pbTitleGroupBox31.PerformLayout();
            this.tlpOrderAList0.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.pbTitleGroupBox17.ResumeLayout(false);
            this.pbTitleGroupBox17.PerformLayout();
            this.tlpOrderE0.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.pbTitleGroupBox18.ResumeLayout(false);
            this.pbTitleGroupBox18.PerformLayout();
            this.tlpOrderE1.ResumeLayout(false);
            this.pbTitleGroupBox19.ResumeLayout(false);
            this.pbTitleGroupBox19.PerformLayout();
            this.tlpOrderEList.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.pbTitleGroupBox7.ResumeLayout(false);
            this.pbTitleGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab2)).EndInit();
            this.c1DockingTab2.ResumeLayout(false);
            this.tabTenderListPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tlpSettleList1.ResumeLayout(false);
            this.tabTenderListPage2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tlpSettleList2.ResumeLayout(false);
            this.tabTenderListPage3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tlpSettleList3.ResumeLayout(false);
            this.pbTitleGroupBox6.ResumeLayout(false);
            this.pbTitleGroupBox6.PerformLayout();
            this.tlpSettle.ResumeLayout(false);
            this.tlpPagging.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.pbTitleGroupBox32.ResumeLayout(false);
            this.pbTitleGroupBox32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab3)).EndInit();
            this.c1DockingTab3.ResumeLayout(false);
            this.tabDelTenderListPage1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tlpSettleDelList1.ResumeLayout(false);
            this.tabDelTenderListPage2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.tlpSettleDelList2.ResumeLayout(false);
            this.tabDelTenderListPage3.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.tlpSettleDelList3.ResumeLayout(false);
            this.pbTitleGroupBox33.ResumeLayout(false);
            this.pbTitleGroupBox33.PerformLayout();
            this.tlpSettleDel.ResumeLayout(false);
            this.tlpPaggingDel.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
