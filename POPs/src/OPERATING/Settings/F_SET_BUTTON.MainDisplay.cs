/*
 * Designer setup that lays out the main and side display radio buttons and the table-screen button
 * grid.
 */
using System.Windows.Forms;

using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
public partial class F_SET_BUTTON : POSForm
{
     /// <summary>
     /// Every radio button configured here reports to the same mainRadioButton_CheckedChanged
     /// handler.
     /// </summary>
     private void InitializeComponentPart4()
        {
            this.pbLineRadioButton138.Name = "pbLineRadioButton138";
            this.pbLineRadioButton138.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton138.TabIndex = 26;
            this.pbLineRadioButton138.Text = "pbLineRadioButton138";
            this.pbLineRadioButton138.UnCheckedString = "Empty";
            this.pbLineRadioButton138.UseVisualStyleBackColor = true;
            this.pbLineRadioButton138.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton139
            // 
            this.pbLineRadioButton139.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton139.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton139.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton139.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton139.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton139.CheckedString = "Selected";
            this.pbLineRadioButton139.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton139.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton139.LanguageID = "";
            this.pbLineRadioButton139.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton139.LineWidth = 1.4F;
            this.pbLineRadioButton139.Location = new System.Drawing.Point(1, 176);
            this.pbLineRadioButton139.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton139.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton139.Name = "pbLineRadioButton139";
            this.pbLineRadioButton139.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton139.TabIndex = 27;
            this.pbLineRadioButton139.Text = "pbLineRadioButton139";
            this.pbLineRadioButton139.UnCheckedString = "Empty";
            this.pbLineRadioButton139.UseVisualStyleBackColor = true;
            this.pbLineRadioButton139.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton140
            // 
            this.pbLineRadioButton140.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton140.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton140.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton140.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton140.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton140.CheckedString = "Selected";
            this.pbLineRadioButton140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton140.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton140.LanguageID = "";
            this.pbLineRadioButton140.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton140.LineWidth = 1.4F;
            this.pbLineRadioButton140.Location = new System.Drawing.Point(1, 211);
            this.pbLineRadioButton140.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton140.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton140.Name = "pbLineRadioButton140";
            this.pbLineRadioButton140.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton140.TabIndex = 28;
            this.pbLineRadioButton140.Text = "pbLineRadioButton140";
            this.pbLineRadioButton140.UnCheckedString = "Empty";
            this.pbLineRadioButton140.UseVisualStyleBackColor = true;
            this.pbLineRadioButton140.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton141
            // 
            this.pbLineRadioButton141.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton141.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton141.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton141.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton141.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton141.CheckedString = "Selected";
            this.pbLineRadioButton141.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton141.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton141.LanguageID = "";
            this.pbLineRadioButton141.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton141.LineWidth = 1.4F;
            this.pbLineRadioButton141.Location = new System.Drawing.Point(1, 246);
            this.pbLineRadioButton141.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton141.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton141.Name = "pbLineRadioButton141";
            this.pbLineRadioButton141.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton141.TabIndex = 29;
            this.pbLineRadioButton141.Text = "pbLineRadioButton141";
            this.pbLineRadioButton141.UnCheckedString = "Empty";
            this.pbLineRadioButton141.UseVisualStyleBackColor = true;
            this.pbLineRadioButton141.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton142
            // 
            this.pbLineRadioButton142.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton142.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton142.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton142.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton142.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton142.CheckedString = "Selected";
            this.pbLineRadioButton142.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton142.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton142.LanguageID = "";
            this.pbLineRadioButton142.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton142.LineWidth = 1.4F;
            this.pbLineRadioButton142.Location = new System.Drawing.Point(1, 281);
            this.pbLineRadioButton142.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton142.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton142.Name = "pbLineRadioButton142";
            this.pbLineRadioButton142.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton142.TabIndex = 30;
            this.pbLineRadioButton142.Text = "pbLineRadioButton142";
            this.pbLineRadioButton142.UnCheckedString = "Empty";
            this.pbLineRadioButton142.UseVisualStyleBackColor = true;
            this.pbLineRadioButton142.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton143
            // 
            this.pbLineRadioButton143.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton143.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton143.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton143.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton143.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton143.CheckedString = "Selected";
            this.pbLineRadioButton143.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton143.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton143.LanguageID = "";
            this.pbLineRadioButton143.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton143.LineWidth = 1.4F;
            this.pbLineRadioButton143.Location = new System.Drawing.Point(1, 316);
            this.pbLineRadioButton143.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton143.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton143.Name = "pbLineRadioButton143";
            this.pbLineRadioButton143.Size = new System.Drawing.Size(322, 42);
            this.pbLineRadioButton143.TabIndex = 31;
            this.pbLineRadioButton143.Text = "pbLineRadioButton143";
            this.pbLineRadioButton143.UnCheckedString = "Empty";
            this.pbLineRadioButton143.UseVisualStyleBackColor = true;
            this.pbLineRadioButton143.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // tabMainSidePage3
            // 
            this.tabMainSidePage3.Controls.Add(this.panel2);
            this.tabMainSidePage3.Location = new System.Drawing.Point(1, 38);
            this.tabMainSidePage3.Name = "tabMainSidePage3";
            this.tabMainSidePage3.Size = new System.Drawing.Size(332, 367);
            this.tabMainSidePage3.TabIndex = 13;
            this.tabMainSidePage3.Text = "Page1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tlpMainBottomLayout3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(332, 367);
            this.panel2.TabIndex = 350;
            // 
            // tlpMainBottomLayout3
            // 
            this.tlpMainBottomLayout3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tlpMainBottomLayout3.ColumnCount = 1;
            this.tlpMainBottomLayout3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton144, 0, 0);
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton145, 0, 1);
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton146, 0, 2);
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton147, 0, 3);
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton148, 0, 4);
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton149, 0, 5);
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton150, 0, 6);
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton151, 0, 7);
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton152, 0, 8);
            this.tlpMainBottomLayout3.Controls.Add(this.pbLineRadioButton153, 0, 9);
            this.tlpMainBottomLayout3.Location = new System.Drawing.Point(3, 3);
            this.tlpMainBottomLayout3.Name = "tlpMainBottomLayout3";
            this.tlpMainBottomLayout3.RowCount = 10;
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMainBottomLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMainBottomLayout3.Size = new System.Drawing.Size(324, 359);
            this.tlpMainBottomLayout3.TabIndex = 15;
            // 
            // pbLineRadioButton144
            // 
            this.pbLineRadioButton144.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton144.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton144.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton144.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton144.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton144.CheckedString = "Selected";
            this.pbLineRadioButton144.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton144.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton144.LanguageID = "";
            this.pbLineRadioButton144.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton144.LineWidth = 1.4F;
            this.pbLineRadioButton144.Location = new System.Drawing.Point(1, 1);
            this.pbLineRadioButton144.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton144.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton144.Name = "pbLineRadioButton144";
            this.pbLineRadioButton144.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton144.TabIndex = 22;
            this.pbLineRadioButton144.Text = "pbLineRadioButton144";
            this.pbLineRadioButton144.UnCheckedString = "Empty";
            this.pbLineRadioButton144.UseVisualStyleBackColor = true;
            this.pbLineRadioButton144.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton145
            // 
            this.pbLineRadioButton145.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton145.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton145.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton145.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton145.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton145.CheckedString = "Selected";
            this.pbLineRadioButton145.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton145.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton145.LanguageID = "";
            this.pbLineRadioButton145.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton145.LineWidth = 1.4F;
            this.pbLineRadioButton145.Location = new System.Drawing.Point(1, 36);
            this.pbLineRadioButton145.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton145.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton145.Name = "pbLineRadioButton145";
            this.pbLineRadioButton145.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton145.TabIndex = 23;
            this.pbLineRadioButton145.Text = "pbLineRadioButton145";
            this.pbLineRadioButton145.UnCheckedString = "Empty";
            this.pbLineRadioButton145.UseVisualStyleBackColor = true;
            this.pbLineRadioButton145.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton146
            // 
            this.pbLineRadioButton146.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton146.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton146.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton146.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton146.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton146.CheckedString = "Selected";
            this.pbLineRadioButton146.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton146.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton146.LanguageID = "";
            this.pbLineRadioButton146.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton146.LineWidth = 1.4F;
            this.pbLineRadioButton146.Location = new System.Drawing.Point(1, 71);
            this.pbLineRadioButton146.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton146.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton146.Name = "pbLineRadioButton146";
            this.pbLineRadioButton146.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton146.TabIndex = 24;
            this.pbLineRadioButton146.Text = "pbLineRadioButton146";
            this.pbLineRadioButton146.UnCheckedString = "Empty";
            this.pbLineRadioButton146.UseVisualStyleBackColor = true;
            this.pbLineRadioButton146.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton147
            // 
            this.pbLineRadioButton147.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton147.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton147.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton147.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton147.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton147.CheckedString = "Selected";
            this.pbLineRadioButton147.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton147.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton147.LanguageID = "";
            this.pbLineRadioButton147.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton147.LineWidth = 1.4F;
            this.pbLineRadioButton147.Location = new System.Drawing.Point(1, 106);
            this.pbLineRadioButton147.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton147.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton147.Name = "pbLineRadioButton147";
            this.pbLineRadioButton147.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton147.TabIndex = 25;
            this.pbLineRadioButton147.Text = "pbLineRadioButton147";
            this.pbLineRadioButton147.UnCheckedString = "Empty";
            this.pbLineRadioButton147.UseVisualStyleBackColor = true;
            this.pbLineRadioButton147.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton148
            // 
            this.pbLineRadioButton148.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton148.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton148.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton148.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton148.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton148.CheckedString = "Selected";
            this.pbLineRadioButton148.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton148.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton148.LanguageID = "";
            this.pbLineRadioButton148.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton148.LineWidth = 1.4F;
            this.pbLineRadioButton148.Location = new System.Drawing.Point(1, 141);
            this.pbLineRadioButton148.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton148.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton148.Name = "pbLineRadioButton148";
            this.pbLineRadioButton148.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton148.TabIndex = 26;
            this.pbLineRadioButton148.Text = "pbLineRadioButton148";
            this.pbLineRadioButton148.UnCheckedString = "Empty";
            this.pbLineRadioButton148.UseVisualStyleBackColor = true;
            this.pbLineRadioButton148.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton149
            // 
            this.pbLineRadioButton149.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton149.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton149.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton149.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton149.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton149.CheckedString = "Selected";
            this.pbLineRadioButton149.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton149.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton149.LanguageID = "";
            this.pbLineRadioButton149.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton149.LineWidth = 1.4F;
            this.pbLineRadioButton149.Location = new System.Drawing.Point(1, 176);
            this.pbLineRadioButton149.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton149.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton149.Name = "pbLineRadioButton149";
            this.pbLineRadioButton149.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton149.TabIndex = 27;
            this.pbLineRadioButton149.Text = "pbLineRadioButton149";
            this.pbLineRadioButton149.UnCheckedString = "Empty";
            this.pbLineRadioButton149.UseVisualStyleBackColor = true;
            this.pbLineRadioButton149.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton150
            // 
            this.pbLineRadioButton150.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton150.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton150.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton150.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton150.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton150.CheckedString = "Selected";
            this.pbLineRadioButton150.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton150.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton150.LanguageID = "";
            this.pbLineRadioButton150.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton150.LineWidth = 1.4F;
            this.pbLineRadioButton150.Location = new System.Drawing.Point(1, 211);
            this.pbLineRadioButton150.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton150.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton150.Name = "pbLineRadioButton150";
            this.pbLineRadioButton150.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton150.TabIndex = 28;
            this.pbLineRadioButton150.Text = "pbLineRadioButton150";
            this.pbLineRadioButton150.UnCheckedString = "Empty";
            this.pbLineRadioButton150.UseVisualStyleBackColor = true;
            this.pbLineRadioButton150.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton151
            // 
            this.pbLineRadioButton151.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton151.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton151.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton151.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton151.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton151.CheckedString = "Selected";
            this.pbLineRadioButton151.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton151.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton151.LanguageID = "";
            this.pbLineRadioButton151.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton151.LineWidth = 1.4F;
            this.pbLineRadioButton151.Location = new System.Drawing.Point(1, 246);
            this.pbLineRadioButton151.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton151.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton151.Name = "pbLineRadioButton151";
            this.pbLineRadioButton151.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton151.TabIndex = 29;
            this.pbLineRadioButton151.Text = "pbLineRadioButton151";
            this.pbLineRadioButton151.UnCheckedString = "Empty";
            this.pbLineRadioButton151.UseVisualStyleBackColor = true;
            this.pbLineRadioButton151.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton152
            // 
            this.pbLineRadioButton152.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton152.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton152.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton152.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton152.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton152.CheckedString = "Selected";
            this.pbLineRadioButton152.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton152.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton152.LanguageID = "";
            this.pbLineRadioButton152.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton152.LineWidth = 1.4F;
            this.pbLineRadioButton152.Location = new System.Drawing.Point(1, 281);
            this.pbLineRadioButton152.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton152.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton152.Name = "pbLineRadioButton152";
            this.pbLineRadioButton152.Size = new System.Drawing.Size(322, 33);
            this.pbLineRadioButton152.TabIndex = 30;
            this.pbLineRadioButton152.Text = "pbLineRadioButton152";
            this.pbLineRadioButton152.UnCheckedString = "Empty";
            this.pbLineRadioButton152.UseVisualStyleBackColor = true;
            this.pbLineRadioButton152.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton153
            // 
            this.pbLineRadioButton153.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton153.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton153.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton153.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton153.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton153.CheckedString = "Selected";
            this.pbLineRadioButton153.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton153.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton153.LanguageID = "";
            this.pbLineRadioButton153.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton153.LineWidth = 1.4F;
            this.pbLineRadioButton153.Location = new System.Drawing.Point(1, 316);
            this.pbLineRadioButton153.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton153.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton153.Name = "pbLineRadioButton153";
            this.pbLineRadioButton153.Size = new System.Drawing.Size(322, 42);
            this.pbLineRadioButton153.TabIndex = 31;
            this.pbLineRadioButton153.Text = "pbLineRadioButton153";
            this.pbLineRadioButton153.UnCheckedString = "Empty";
            this.pbLineRadioButton153.UseVisualStyleBackColor = true;
            this.pbLineRadioButton153.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(9, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "Display - SIDE";
            // 
            // pbTitleGroupBox1
            // 
            this.pbTitleGroupBox1.Controls.Add(this.tlpMainTopLayout);
            this.pbTitleGroupBox1.Controls.Add(this.label2);
            this.pbTitleGroupBox1.DrawText = false;
            this.pbTitleGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox1.IsPixel = false;
            this.pbTitleGroupBox1.Location = new System.Drawing.Point(6, 5);
            this.pbTitleGroupBox1.Name = "pbTitleGroupBox1";
            this.pbTitleGroupBox1.Radius = 0;
            this.pbTitleGroupBox1.Size = new System.Drawing.Size(346, 147);
            this.pbTitleGroupBox1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox1.StrokeSize = 1F;
            this.pbTitleGroupBox1.TabIndex = 17;
            this.pbTitleGroupBox1.TabStop = false;
            this.pbTitleGroupBox1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox1.TitlePercent = 0.13F;
            // 
            // tlpMainTopLayout
            // 
            this.tlpMainTopLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tlpMainTopLayout.BackColor = System.Drawing.Color.Transparent;
            this.tlpMainTopLayout.ColumnCount = 4;
            this.tlpMainTopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMainTopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMainTopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMainTopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMainTopLayout.Controls.Add(this.pbLineRadioButton135, 3, 1);
            this.tlpMainTopLayout.Controls.Add(this.pbLineRadioButton134, 2, 1);
            this.tlpMainTopLayout.Controls.Add(this.pbLineRadioButton133, 1, 1);
            this.tlpMainTopLayout.Controls.Add(this.pbLineRadioButton132, 0, 1);
            this.tlpMainTopLayout.Controls.Add(this.pbLineRadioButton1, 0, 0);
            this.tlpMainTopLayout.Controls.Add(this.pbLineRadioButton2, 1, 0);
            this.tlpMainTopLayout.Controls.Add(this.pbLineRadioButton3, 2, 0);
            this.tlpMainTopLayout.Controls.Add(this.pbLineRadioButton4, 3, 0);
            this.tlpMainTopLayout.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpMainTopLayout.Location = new System.Drawing.Point(0, 24);
            this.tlpMainTopLayout.Margin = new System.Windows.Forms.Padding(6);
            this.tlpMainTopLayout.Name = "tlpMainTopLayout";
            this.tlpMainTopLayout.RowCount = 2;
            this.tlpMainTopLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMainTopLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMainTopLayout.Size = new System.Drawing.Size(346, 120);
            this.tlpMainTopLayout.TabIndex = 15;
            // 
            // pbLineRadioButton135
            // 
            this.pbLineRadioButton135.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton135.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton135.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton135.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton135.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton135.CheckedString = "Selected";
            this.pbLineRadioButton135.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton135.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton135.LanguageID = "";
            this.pbLineRadioButton135.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton135.LineWidth = 1F;
            this.pbLineRadioButton135.Location = new System.Drawing.Point(259, 61);
            this.pbLineRadioButton135.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton135.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton135.Name = "pbLineRadioButton135";
            this.pbLineRadioButton135.Size = new System.Drawing.Size(86, 58);
            this.pbLineRadioButton135.TabIndex = 4;
            this.pbLineRadioButton135.TabStop = true;
            this.pbLineRadioButton135.Text = "pbLineRadioButton135";
            this.pbLineRadioButton135.UnCheckedString = "Empty";
            this.pbLineRadioButton135.UseVisualStyleBackColor = true;
            this.pbLineRadioButton135.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton134
            // 
            this.pbLineRadioButton134.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton134.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton134.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton134.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton134.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton134.CheckedString = "Selected";
            this.pbLineRadioButton134.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton134.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton134.LanguageID = "";
            this.pbLineRadioButton134.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton134.LineWidth = 1F;
            this.pbLineRadioButton134.Location = new System.Drawing.Point(173, 61);
            this.pbLineRadioButton134.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton134.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton134.Name = "pbLineRadioButton134";
            this.pbLineRadioButton134.Size = new System.Drawing.Size(84, 58);
            this.pbLineRadioButton134.TabIndex = 3;
            this.pbLineRadioButton134.TabStop = true;
            this.pbLineRadioButton134.Text = "pbLineRadioButton134";
            this.pbLineRadioButton134.UnCheckedString = "Empty";
            this.pbLineRadioButton134.UseVisualStyleBackColor = true;
            this.pbLineRadioButton134.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton133
            // 
            this.pbLineRadioButton133.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton133.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton133.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton133.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton133.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton133.CheckedString = "Selected";
            this.pbLineRadioButton133.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton133.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton133.LanguageID = "";
            this.pbLineRadioButton133.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton133.LineWidth = 1F;
            this.pbLineRadioButton133.Location = new System.Drawing.Point(87, 61);
            this.pbLineRadioButton133.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton133.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton133.Name = "pbLineRadioButton133";
            this.pbLineRadioButton133.Size = new System.Drawing.Size(84, 58);
            this.pbLineRadioButton133.TabIndex = 2;
            this.pbLineRadioButton133.TabStop = true;
            this.pbLineRadioButton133.Text = "pbLineRadioButton133";
            this.pbLineRadioButton133.UnCheckedString = "Empty";
            this.pbLineRadioButton133.UseVisualStyleBackColor = true;
            this.pbLineRadioButton133.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton132
            // 
            this.pbLineRadioButton132.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton132.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton132.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton132.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton132.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton132.CheckedString = "Selected";
            this.pbLineRadioButton132.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton132.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton132.LanguageID = "";
            this.pbLineRadioButton132.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton132.LineWidth = 1F;
            this.pbLineRadioButton132.Location = new System.Drawing.Point(1, 61);
            this.pbLineRadioButton132.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton132.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton132.Name = "pbLineRadioButton132";
            this.pbLineRadioButton132.Size = new System.Drawing.Size(84, 58);
            this.pbLineRadioButton132.TabIndex = 1;
            this.pbLineRadioButton132.TabStop = true;
            this.pbLineRadioButton132.Text = "pbLineRadioButton132";
            this.pbLineRadioButton132.UnCheckedString = "Empty";
            this.pbLineRadioButton132.UseVisualStyleBackColor = true;
            this.pbLineRadioButton132.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton1
            // 
            this.pbLineRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton1.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton1.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton1.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton1.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton1.CheckedString = "Selected";
            this.pbLineRadioButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton1.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton1.LanguageID = "";
            this.pbLineRadioButton1.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton1.LineWidth = 1F;
            this.pbLineRadioButton1.Location = new System.Drawing.Point(1, 1);
            this.pbLineRadioButton1.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton1.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton1.Name = "pbLineRadioButton1";
            this.pbLineRadioButton1.Size = new System.Drawing.Size(84, 58);
            this.pbLineRadioButton1.TabIndex = 0;
            this.pbLineRadioButton1.TabStop = true;
            this.pbLineRadioButton1.Text = "pbLineRadioButton1";
            this.pbLineRadioButton1.UnCheckedString = "Empty";
            this.pbLineRadioButton1.UseVisualStyleBackColor = true;
            this.pbLineRadioButton1.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton2
            // 
            this.pbLineRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton2.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton2.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton2.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton2.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton2.CheckedString = "Selected";
            this.pbLineRadioButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton2.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton2.LanguageID = "";
            this.pbLineRadioButton2.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton2.LineWidth = 1F;
            this.pbLineRadioButton2.Location = new System.Drawing.Point(87, 1);
            this.pbLineRadioButton2.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton2.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton2.Name = "pbLineRadioButton2";
            this.pbLineRadioButton2.Size = new System.Drawing.Size(84, 58);
            this.pbLineRadioButton2.TabIndex = 0;
            this.pbLineRadioButton2.TabStop = true;
            this.pbLineRadioButton2.Text = "pbLineRadioButton2";
            this.pbLineRadioButton2.UnCheckedString = "Empty";
            this.pbLineRadioButton2.UseVisualStyleBackColor = true;
            this.pbLineRadioButton2.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton3
            // 
            this.pbLineRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton3.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton3.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton3.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton3.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton3.CheckedString = "Selected";
            this.pbLineRadioButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton3.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton3.LanguageID = "";
            this.pbLineRadioButton3.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton3.LineWidth = 1F;
            this.pbLineRadioButton3.Location = new System.Drawing.Point(173, 1);
            this.pbLineRadioButton3.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton3.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton3.Name = "pbLineRadioButton3";
            this.pbLineRadioButton3.Size = new System.Drawing.Size(84, 58);
            this.pbLineRadioButton3.TabIndex = 0;
            this.pbLineRadioButton3.TabStop = true;
            this.pbLineRadioButton3.Text = "pbLineRadioButton3";
            this.pbLineRadioButton3.UnCheckedString = "Empty";
            this.pbLineRadioButton3.UseVisualStyleBackColor = true;
            this.pbLineRadioButton3.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton4
            // 
            this.pbLineRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton4.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton4.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton4.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton4.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton4.CheckedString = "Selected";
            this.pbLineRadioButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton4.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton4.LanguageID = "";
            this.pbLineRadioButton4.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton4.LineWidth = 1F;
            this.pbLineRadioButton4.Location = new System.Drawing.Point(259, 1);
            this.pbLineRadioButton4.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton4.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton4.Name = "pbLineRadioButton4";
            this.pbLineRadioButton4.Size = new System.Drawing.Size(86, 58);
            this.pbLineRadioButton4.TabIndex = 0;
            this.pbLineRadioButton4.TabStop = true;
            this.pbLineRadioButton4.Text = "pbLineRadioButton4";
            this.pbLineRadioButton4.UnCheckedString = "Empty";
            this.pbLineRadioButton4.UseVisualStyleBackColor = true;
            this.pbLineRadioButton4.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(9, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "Display - MAIN";
            // 
            // tabPage2
            // 
            this.tabPage2.AllowDrop = true;
            this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage2.Controls.Add(this.pbTitleGroupBox5);
            this.tabPage2.Controls.Add(this.pbTitleGroupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(998, 593);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "FT";
            this.tabPage2.Text = "Table Screen";
            // 
            // pbTitleGroupBox5
            // 
            this.pbTitleGroupBox5.Controls.Add(this.tlpTableList);
            this.pbTitleGroupBox5.Controls.Add(this.label5);
            this.pbTitleGroupBox5.DrawText = false;
            this.pbTitleGroupBox5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox5.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox5.IsPixel = false;
            this.pbTitleGroupBox5.Location = new System.Drawing.Point(378, 5);
            this.pbTitleGroupBox5.Name = "pbTitleGroupBox5";
            this.pbTitleGroupBox5.Radius = 0;
            this.pbTitleGroupBox5.Size = new System.Drawing.Size(426, 579);
            this.pbTitleGroupBox5.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox5.StrokeSize = 1F;
            this.pbTitleGroupBox5.TabIndex = 20;
            this.pbTitleGroupBox5.TabStop = false;
            this.pbTitleGroupBox5.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox5.TitlePercent = 0.039F;
            // 
            // tlpTableList
            // 
            this.tlpTableList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tlpTableList.ColumnCount = 2;
            this.tlpTableList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTableList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTableList.Controls.Add(this.pbImgButton108, 1, 11);
            this.tlpTableList.Controls.Add(this.pbImgButton107, 1, 10);
            this.tlpTableList.Controls.Add(this.pbImgButton106, 1, 9);
            this.tlpTableList.Controls.Add(this.pbImgButton105, 1, 8);
            this.tlpTableList.Controls.Add(this.pbImgButton104, 1, 7);
            this.tlpTableList.Controls.Add(this.pbImgButton103, 1, 6);
            this.tlpTableList.Controls.Add(this.pbImgButton102, 1, 5);
            this.tlpTableList.Controls.Add(this.pbImgButton101, 1, 4);
            this.tlpTableList.Controls.Add(this.pbImgButton83, 1, 3);
            this.tlpTableList.Controls.Add(this.pbImgButton82, 1, 2);
            this.tlpTableList.Controls.Add(this.pbImgButton81, 1, 1);
            this.tlpTableList.Controls.Add(this.pbImgButton80, 1, 0);
            this.tlpTableList.Controls.Add(this.pbImgButton31, 0, 10);
            this.tlpTableList.Controls.Add(this.pbImgButton30, 0, 9);
            this.tlpTableList.Controls.Add(this.pbImgButton29, 0, 8);
            this.tlpTableList.Controls.Add(this.pbImgButton28, 0, 7);
            this.tlpTableList.Controls.Add(this.pbImgButton27, 0, 6);
            this.tlpTableList.Controls.Add(this.pbImgButton26, 0, 5);
            this.tlpTableList.Controls.Add(this.pbImgButton25, 0, 4);
            this.tlpTableList.Controls.Add(this.pbImgButton24, 0, 3);
            this.tlpTableList.Controls.Add(this.pbImgButton23, 0, 2);
            this.tlpTableList.Controls.Add(this.pbImgButton22, 0, 1);
            this.tlpTableList.Controls.Add(this.pbImgButton21, 0, 11);
            this.tlpTableList.Controls.Add(this.pbImgButton10, 0, 0);
            this.tlpTableList.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpTableList.Location = new System.Drawing.Point(3, 24);
            this.tlpTableList.Name = "tlpTableList";
            this.tlpTableList.RowCount = 12;
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
        }
}
}
