namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON : ZENMETOR.Util.POSForm
    {
        #region Windows Form Designer generated code
        private void InitializeComponentPart9()
        {
            this.pbLineRadioButton78.Location = new System.Drawing.Point(421, 1);
            this.pbLineRadioButton78.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton78.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton78.Name = "pbLineRadioButton78";
            this.pbLineRadioButton78.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton78.TabIndex = 7;
            this.pbLineRadioButton78.TabStop = true;
            this.pbLineRadioButton78.Text = "pbLineRadioButton78";
            this.pbLineRadioButton78.UnCheckedString = "Empty";
            this.pbLineRadioButton78.UseVisualStyleBackColor = true;
            this.pbLineRadioButton78.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton79
            // 
            this.pbLineRadioButton79.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton79.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton79.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton79.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton79.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton79.CheckedString = "Selected";
            this.pbLineRadioButton79.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton79.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton79.LanguageID = "";
            this.pbLineRadioButton79.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton79.LineWidth = 1F;
            this.pbLineRadioButton79.Location = new System.Drawing.Point(351, 1);
            this.pbLineRadioButton79.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton79.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton79.Name = "pbLineRadioButton79";
            this.pbLineRadioButton79.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton79.TabIndex = 6;
            this.pbLineRadioButton79.TabStop = true;
            this.pbLineRadioButton79.Text = "pbLineRadioButton79";
            this.pbLineRadioButton79.UnCheckedString = "Empty";
            this.pbLineRadioButton79.UseVisualStyleBackColor = true;
            this.pbLineRadioButton79.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton80
            // 
            this.pbLineRadioButton80.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton80.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton80.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton80.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton80.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton80.CheckedString = "Selected";
            this.pbLineRadioButton80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton80.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton80.LanguageID = "";
            this.pbLineRadioButton80.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton80.LineWidth = 1F;
            this.pbLineRadioButton80.Location = new System.Drawing.Point(281, 1);
            this.pbLineRadioButton80.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton80.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton80.Name = "pbLineRadioButton80";
            this.pbLineRadioButton80.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton80.TabIndex = 5;
            this.pbLineRadioButton80.TabStop = true;
            this.pbLineRadioButton80.Text = "pbLineRadioButton80";
            this.pbLineRadioButton80.UnCheckedString = "Empty";
            this.pbLineRadioButton80.UseVisualStyleBackColor = true;
            this.pbLineRadioButton80.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton81
            // 
            this.pbLineRadioButton81.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton81.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton81.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton81.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton81.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton81.CheckedString = "Selected";
            this.pbLineRadioButton81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton81.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton81.LanguageID = "";
            this.pbLineRadioButton81.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton81.LineWidth = 1F;
            this.pbLineRadioButton81.Location = new System.Drawing.Point(211, 1);
            this.pbLineRadioButton81.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton81.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton81.Name = "pbLineRadioButton81";
            this.pbLineRadioButton81.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton81.TabIndex = 4;
            this.pbLineRadioButton81.TabStop = true;
            this.pbLineRadioButton81.Text = "pbLineRadioButton81";
            this.pbLineRadioButton81.UnCheckedString = "Empty";
            this.pbLineRadioButton81.UseVisualStyleBackColor = true;
            this.pbLineRadioButton81.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton82
            // 
            this.pbLineRadioButton82.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton82.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton82.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton82.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton82.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton82.CheckedString = "Selected";
            this.pbLineRadioButton82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton82.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton82.LanguageID = "";
            this.pbLineRadioButton82.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton82.LineWidth = 1F;
            this.pbLineRadioButton82.Location = new System.Drawing.Point(141, 1);
            this.pbLineRadioButton82.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton82.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton82.Name = "pbLineRadioButton82";
            this.pbLineRadioButton82.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton82.TabIndex = 3;
            this.pbLineRadioButton82.TabStop = true;
            this.pbLineRadioButton82.Text = "pbLineRadioButton82";
            this.pbLineRadioButton82.UnCheckedString = "Empty";
            this.pbLineRadioButton82.UseVisualStyleBackColor = true;
            this.pbLineRadioButton82.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton83
            // 
            this.pbLineRadioButton83.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton83.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton83.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton83.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton83.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton83.CheckedString = "Selected";
            this.pbLineRadioButton83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton83.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton83.LanguageID = "";
            this.pbLineRadioButton83.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton83.LineWidth = 1F;
            this.pbLineRadioButton83.Location = new System.Drawing.Point(71, 1);
            this.pbLineRadioButton83.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton83.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton83.Name = "pbLineRadioButton83";
            this.pbLineRadioButton83.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton83.TabIndex = 2;
            this.pbLineRadioButton83.TabStop = true;
            this.pbLineRadioButton83.Text = "pbLineRadioButton83";
            this.pbLineRadioButton83.UnCheckedString = "Empty";
            this.pbLineRadioButton83.UseVisualStyleBackColor = true;
            this.pbLineRadioButton83.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton84
            // 
            this.pbLineRadioButton84.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton84.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton84.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton84.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton84.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton84.CheckedString = "Selected";
            this.pbLineRadioButton84.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton84.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton84.LanguageID = "";
            this.pbLineRadioButton84.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton84.LineWidth = 1F;
            this.pbLineRadioButton84.Location = new System.Drawing.Point(1, 1);
            this.pbLineRadioButton84.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton84.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton84.Name = "pbLineRadioButton84";
            this.pbLineRadioButton84.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton84.TabIndex = 1;
            this.pbLineRadioButton84.TabStop = true;
            this.pbLineRadioButton84.Text = "pbLineRadioButton84";
            this.pbLineRadioButton84.UnCheckedString = "Empty";
            this.pbLineRadioButton84.UseVisualStyleBackColor = true;
            this.pbLineRadioButton84.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Export = false;
            this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.IsFlexible = false;
            this.label24.Location = new System.Drawing.Point(9, 5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(162, 14);
            this.label24.TabIndex = 1;
            this.label24.Text = "Display - Function Page 1";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.label25);
            this.flowLayoutPanel4.Controls.Add(this.label26);
            this.flowLayoutPanel4.Controls.Add(this.label27);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(4, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(369, 21);
            this.flowLayoutPanel4.TabIndex = 30;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Export = false;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.IsFlexible = false;
            this.label25.Location = new System.Drawing.Point(0, 1);
            this.label25.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 16);
            this.label25.TabIndex = 23;
            this.label25.Tag = "1135";
            this.label25.Text = "Take out";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Export = false;
            this.label26.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.IsFlexible = false;
            this.label26.Location = new System.Drawing.Point(63, 1);
            this.label26.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 18);
            this.label26.TabIndex = 24;
            this.label26.Tag = "";
            this.label26.Text = "-";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Export = false;
            this.label27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.IsFlexible = false;
            this.label27.Location = new System.Drawing.Point(77, 1);
            this.label27.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(61, 16);
            this.label27.TabIndex = 25;
            this.label27.Tag = "2392";
            this.label27.Text = "Function";
            // 
            // pbTitleGroupBox14
            // 
            this.pbTitleGroupBox14.Controls.Add(this.tlpOrderT1);
            this.pbTitleGroupBox14.Controls.Add(this.label28);
            this.pbTitleGroupBox14.DrawText = false;
            this.pbTitleGroupBox14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox14.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox14.IsPixel = false;
            this.pbTitleGroupBox14.Location = new System.Drawing.Point(4, 120);
            this.pbTitleGroupBox14.Name = "pbTitleGroupBox14";
            this.pbTitleGroupBox14.Radius = 0;
            this.pbTitleGroupBox14.Size = new System.Drawing.Size(706, 89);
            this.pbTitleGroupBox14.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox14.StrokeSize = 1F;
            this.pbTitleGroupBox14.TabIndex = 29;
            this.pbTitleGroupBox14.TabStop = false;
            this.pbTitleGroupBox14.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox14.TitlePercent = 0.26F;
            // 
            // tlpOrderT1
            // 
            this.tlpOrderT1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpOrderT1.BackColor = System.Drawing.Color.Transparent;
            this.tlpOrderT1.ColumnCount = 10;
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton85, 9, 0);
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton86, 8, 0);
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton87, 7, 0);
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton88, 6, 0);
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton89, 5, 0);
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton90, 4, 0);
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton91, 3, 0);
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton92, 2, 0);
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton93, 1, 0);
            this.tlpOrderT1.Controls.Add(this.pbLineRadioButton94, 0, 0);
            this.tlpOrderT1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpOrderT1.Location = new System.Drawing.Point(3, 24);
            this.tlpOrderT1.Margin = new System.Windows.Forms.Padding(6);
            this.tlpOrderT1.Name = "tlpOrderT1";
            this.tlpOrderT1.RowCount = 1;
            this.tlpOrderT1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOrderT1.Size = new System.Drawing.Size(700, 62);
            this.tlpOrderT1.TabIndex = 15;
            // 
            // pbLineRadioButton85
            // 
            this.pbLineRadioButton85.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton85.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton85.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton85.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton85.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton85.CheckedString = "Selected";
            this.pbLineRadioButton85.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton85.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton85.LanguageID = "";
            this.pbLineRadioButton85.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton85.LineWidth = 1F;
            this.pbLineRadioButton85.Location = new System.Drawing.Point(631, 1);
            this.pbLineRadioButton85.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton85.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton85.Name = "pbLineRadioButton85";
            this.pbLineRadioButton85.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton85.TabIndex = 10;
            this.pbLineRadioButton85.TabStop = true;
            this.pbLineRadioButton85.Text = "pbLineRadioButton85";
            this.pbLineRadioButton85.UnCheckedString = "Empty";
            this.pbLineRadioButton85.UseVisualStyleBackColor = true;
            this.pbLineRadioButton85.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton86
            // 
            this.pbLineRadioButton86.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton86.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton86.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton86.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton86.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton86.CheckedString = "Selected";
            this.pbLineRadioButton86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton86.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton86.LanguageID = "";
            this.pbLineRadioButton86.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton86.LineWidth = 1F;
            this.pbLineRadioButton86.Location = new System.Drawing.Point(561, 1);
            this.pbLineRadioButton86.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton86.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton86.Name = "pbLineRadioButton86";
            this.pbLineRadioButton86.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton86.TabIndex = 9;
            this.pbLineRadioButton86.TabStop = true;
            this.pbLineRadioButton86.Text = "pbLineRadioButton86";
            this.pbLineRadioButton86.UnCheckedString = "Empty";
            this.pbLineRadioButton86.UseVisualStyleBackColor = true;
            this.pbLineRadioButton86.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton87
            // 
            this.pbLineRadioButton87.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton87.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton87.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton87.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton87.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton87.CheckedString = "Selected";
            this.pbLineRadioButton87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton87.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton87.LanguageID = "";
            this.pbLineRadioButton87.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton87.LineWidth = 1F;
            this.pbLineRadioButton87.Location = new System.Drawing.Point(491, 1);
            this.pbLineRadioButton87.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton87.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton87.Name = "pbLineRadioButton87";
            this.pbLineRadioButton87.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton87.TabIndex = 8;
            this.pbLineRadioButton87.TabStop = true;
            this.pbLineRadioButton87.Text = "pbLineRadioButton87";
            this.pbLineRadioButton87.UnCheckedString = "Empty";
            this.pbLineRadioButton87.UseVisualStyleBackColor = true;
            this.pbLineRadioButton87.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton88
            // 
            this.pbLineRadioButton88.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton88.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton88.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton88.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton88.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton88.CheckedString = "Selected";
            this.pbLineRadioButton88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton88.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton88.LanguageID = "";
            this.pbLineRadioButton88.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton88.LineWidth = 1F;
            this.pbLineRadioButton88.Location = new System.Drawing.Point(421, 1);
            this.pbLineRadioButton88.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton88.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton88.Name = "pbLineRadioButton88";
            this.pbLineRadioButton88.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton88.TabIndex = 7;
            this.pbLineRadioButton88.TabStop = true;
            this.pbLineRadioButton88.Text = "pbLineRadioButton88";
            this.pbLineRadioButton88.UnCheckedString = "Empty";
            this.pbLineRadioButton88.UseVisualStyleBackColor = true;
            this.pbLineRadioButton88.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton89
            // 
            this.pbLineRadioButton89.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton89.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton89.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton89.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton89.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton89.CheckedString = "Selected";
            this.pbLineRadioButton89.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton89.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton89.LanguageID = "";
            this.pbLineRadioButton89.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton89.LineWidth = 1F;
            this.pbLineRadioButton89.Location = new System.Drawing.Point(351, 1);
            this.pbLineRadioButton89.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton89.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton89.Name = "pbLineRadioButton89";
            this.pbLineRadioButton89.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton89.TabIndex = 6;
            this.pbLineRadioButton89.TabStop = true;
            this.pbLineRadioButton89.Text = "pbLineRadioButton89";
            this.pbLineRadioButton89.UnCheckedString = "Empty";
            this.pbLineRadioButton89.UseVisualStyleBackColor = true;
            this.pbLineRadioButton89.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton90
            // 
            this.pbLineRadioButton90.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton90.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton90.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton90.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton90.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton90.CheckedString = "Selected";
            this.pbLineRadioButton90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton90.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton90.LanguageID = "";
            this.pbLineRadioButton90.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton90.LineWidth = 1F;
            this.pbLineRadioButton90.Location = new System.Drawing.Point(281, 1);
            this.pbLineRadioButton90.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton90.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton90.Name = "pbLineRadioButton90";
            this.pbLineRadioButton90.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton90.TabIndex = 5;
            this.pbLineRadioButton90.TabStop = true;
            this.pbLineRadioButton90.Text = "pbLineRadioButton90";
            this.pbLineRadioButton90.UnCheckedString = "Empty";
            this.pbLineRadioButton90.UseVisualStyleBackColor = true;
            this.pbLineRadioButton90.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton91
            // 
            this.pbLineRadioButton91.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton91.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton91.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton91.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton91.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton91.CheckedString = "Selected";
            this.pbLineRadioButton91.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton91.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton91.LanguageID = "";
            this.pbLineRadioButton91.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton91.LineWidth = 1F;
            this.pbLineRadioButton91.Location = new System.Drawing.Point(211, 1);
            this.pbLineRadioButton91.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton91.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton91.Name = "pbLineRadioButton91";
            this.pbLineRadioButton91.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton91.TabIndex = 4;
            this.pbLineRadioButton91.TabStop = true;
            this.pbLineRadioButton91.Text = "pbLineRadioButton91";
            this.pbLineRadioButton91.UnCheckedString = "Empty";
            this.pbLineRadioButton91.UseVisualStyleBackColor = true;
            this.pbLineRadioButton91.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton92
            // 
            this.pbLineRadioButton92.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton92.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton92.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton92.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton92.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton92.CheckedString = "Selected";
            this.pbLineRadioButton92.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton92.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton92.LanguageID = "";
            this.pbLineRadioButton92.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton92.LineWidth = 1F;
            this.pbLineRadioButton92.Location = new System.Drawing.Point(141, 1);
            this.pbLineRadioButton92.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton92.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton92.Name = "pbLineRadioButton92";
            this.pbLineRadioButton92.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton92.TabIndex = 3;
            this.pbLineRadioButton92.TabStop = true;
            this.pbLineRadioButton92.Text = "pbLineRadioButton92";
            this.pbLineRadioButton92.UnCheckedString = "Empty";
            this.pbLineRadioButton92.UseVisualStyleBackColor = true;
            this.pbLineRadioButton92.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton93
            // 
            this.pbLineRadioButton93.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton93.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton93.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton93.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton93.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton93.CheckedString = "Selected";
            this.pbLineRadioButton93.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton93.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton93.LanguageID = "";
            this.pbLineRadioButton93.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton93.LineWidth = 1F;
            this.pbLineRadioButton93.Location = new System.Drawing.Point(71, 1);
            this.pbLineRadioButton93.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton93.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton93.Name = "pbLineRadioButton93";
            this.pbLineRadioButton93.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton93.TabIndex = 2;
            this.pbLineRadioButton93.TabStop = true;
            this.pbLineRadioButton93.Text = "pbLineRadioButton93";
            this.pbLineRadioButton93.UnCheckedString = "Empty";
            this.pbLineRadioButton93.UseVisualStyleBackColor = true;
            this.pbLineRadioButton93.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton94
            // 
            this.pbLineRadioButton94.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton94.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton94.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton94.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton94.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton94.CheckedString = "Selected";
            this.pbLineRadioButton94.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton94.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton94.LanguageID = "";
            this.pbLineRadioButton94.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton94.LineWidth = 1F;
            this.pbLineRadioButton94.Location = new System.Drawing.Point(1, 1);
            this.pbLineRadioButton94.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton94.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton94.Name = "pbLineRadioButton94";
            this.pbLineRadioButton94.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton94.TabIndex = 1;
            this.pbLineRadioButton94.TabStop = true;
            this.pbLineRadioButton94.Text = "pbLineRadioButton94";
            this.pbLineRadioButton94.UnCheckedString = "Empty";
            this.pbLineRadioButton94.UseVisualStyleBackColor = true;
            this.pbLineRadioButton94.CheckedChanged += new System.EventHandler(this.orderTRadioButton_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(9, 5);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(162, 14);
            this.label28.TabIndex = 1;
            this.label28.Text = "Display - Function Page 2";
            // 
            // pbTitleGroupBox15
            // 
            this.pbTitleGroupBox15.Controls.Add(this.tlpOrderTList0);
            this.pbTitleGroupBox15.Controls.Add(this.label29);
            this.pbTitleGroupBox15.DrawText = false;
            this.pbTitleGroupBox15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbTitleGroupBox15.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox15.IsPixel = false;
            this.pbTitleGroupBox15.Location = new System.Drawing.Point(716, 25);
            this.pbTitleGroupBox15.Name = "pbTitleGroupBox15";
            this.pbTitleGroupBox15.Radius = 0;
            this.pbTitleGroupBox15.Size = new System.Drawing.Size(265, 499);
            this.pbTitleGroupBox15.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox15.StrokeSize = 1F;
            this.pbTitleGroupBox15.TabIndex = 28;
            this.pbTitleGroupBox15.TabStop = false;
            this.pbTitleGroupBox15.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox15.TitlePercent = 0.046F;
            // 
            // tlpOrderTList0
            // 
            this.tlpOrderTList0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpOrderTList0.AutoScroll = true;
            this.tlpOrderTList0.AutoScrollMargin = new System.Drawing.Size(0, 24);
            this.tlpOrderTList0.ColumnCount = 2;
            this.tlpOrderTList0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderTList0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderTList0.Controls.Add(this.pbImgButton251, 0, 12);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton250, 0, 12);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton156, 0, 11);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton157, 0, 11);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton155, 0, 10);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton154, 0, 10);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton118, 0, 9);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton117, 0, 9);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton114, 0, 8);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton113, 0, 8);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton64, 0, 0);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton65, 1, 0);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton66, 0, 1);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton67, 1, 1);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton68, 0, 2);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton69, 0, 3);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton70, 1, 2);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton71, 1, 3);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton72, 0, 4);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton73, 1, 4);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton74, 0, 5);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton75, 0, 6);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton76, 0, 7);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton77, 1, 5);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton78, 1, 6);
            this.tlpOrderTList0.Controls.Add(this.pbImgButton79, 1, 7);
            this.tlpOrderTList0.Location = new System.Drawing.Point(3, 25);
            this.tlpOrderTList0.Name = "tlpOrderTList0";
            this.tlpOrderTList0.RowCount = 13;
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderTList0.Size = new System.Drawing.Size(259, 472);
            this.tlpOrderTList0.TabIndex = 15;
            // 
            // pbImgButton251
            // 
            this.pbImgButton251.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton251.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton251.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton251.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton251.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton251.LanguageID = "";
            this.pbImgButton251.Location = new System.Drawing.Point(1, 613);
            this.pbImgButton251.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton251.Name = "pbImgButton251";
            this.pbImgButton251.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton251.Size = new System.Drawing.Size(119, 69);
            this.pbImgButton251.TabIndex = 48;
            this.pbImgButton251.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton251.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton251.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton250
            // 
            this.pbImgButton250.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton250.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton250.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton250.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton250.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton250.LanguageID = "";
            this.pbImgButton250.Location = new System.Drawing.Point(122, 613);
            this.pbImgButton250.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton250.Name = "pbImgButton250";
            this.pbImgButton250.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton250.Size = new System.Drawing.Size(119, 69);
            this.pbImgButton250.TabIndex = 47;
            this.pbImgButton250.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton250.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton250.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton156
            // 
            this.pbImgButton156.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton156.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton156.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton156.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton156.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton156.LanguageID = "";
            this.pbImgButton156.Location = new System.Drawing.Point(1, 562);
            this.pbImgButton156.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton156.Name = "pbImgButton156";
            this.pbImgButton156.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton156.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton156.TabIndex = 46;
            this.pbImgButton156.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton156.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton156.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton157
            // 
            this.pbImgButton157.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton157.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton157.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton157.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton157.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton157.LanguageID = "";
            this.pbImgButton157.Location = new System.Drawing.Point(122, 562);
            this.pbImgButton157.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton157.Name = "pbImgButton157";
            this.pbImgButton157.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton157.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton157.TabIndex = 45;
            this.pbImgButton157.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton157.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton157.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton155
            // 
            this.pbImgButton155.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton155.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton155.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton155.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton155.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton155.LanguageID = "";
            this.pbImgButton155.Location = new System.Drawing.Point(1, 511);
            this.pbImgButton155.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton155.Name = "pbImgButton155";
            this.pbImgButton155.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton155.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton155.TabIndex = 44;
            this.pbImgButton155.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton155.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton155.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton154
            // 
            this.pbImgButton154.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton154.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton154.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton154.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton154.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton154.LanguageID = "";
            this.pbImgButton154.Location = new System.Drawing.Point(122, 511);
            this.pbImgButton154.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton154.Name = "pbImgButton154";
            this.pbImgButton154.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton154.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton154.TabIndex = 43;
            this.pbImgButton154.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton154.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton154.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton118
            // 
            this.pbImgButton118.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton118.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton118.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton118.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton118.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton118.LanguageID = "";
            this.pbImgButton118.Location = new System.Drawing.Point(1, 460);
            this.pbImgButton118.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton118.Name = "pbImgButton118";
            this.pbImgButton118.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton118.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton118.TabIndex = 42;
            this.pbImgButton118.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton118.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton118.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton117
            // 
            this.pbImgButton117.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton117.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton117.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton117.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton117.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton117.LanguageID = "";
            this.pbImgButton117.Location = new System.Drawing.Point(122, 460);
            this.pbImgButton117.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton117.Name = "pbImgButton117";
            this.pbImgButton117.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton117.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton117.TabIndex = 41;
            this.pbImgButton117.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton117.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton117.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton114
            // 
            this.pbImgButton114.BackColor = System.Drawing.Color.Transparent;
        }

        #endregion
    }
}
