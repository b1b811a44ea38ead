/*
 * Lays out two ten-column rows of radio buttons sharing one change handler, plus a scrolling
 * two-column list of image buttons sharing one click handler.
 */
using System;
using System.Drawing;

using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// определяет место каждой кнопки на своем экране
    /// </summary>
    public partial class F_SET_BUTTON : POSForm
	{
        #region Component Designer generated code
        /// <summary>
        /// Column 9 gets the lowest-numbered radio button and column 0 the highest, so each row's
        /// numbering runs right to left.
        /// </summary>
        private void InitializeComponentPart11()
        {

            this.tlpOrderC0.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpOrderC0.Location = new System.Drawing.Point(3, 24);
            this.tlpOrderC0.Margin = new System.Windows.Forms.Padding(6);
            this.tlpOrderC0.Name = "tlpOrderC0";
            this.tlpOrderC0.RowCount = 1;
            this.tlpOrderC0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOrderC0.Size = new System.Drawing.Size(700, 62);
            this.tlpOrderC0.TabIndex = 15;
            // 
            // pbLineRadioButton65
            // 
            this.pbLineRadioButton65.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton65.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton65.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton65.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton65.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton65.CheckedString = "Selected";
            this.pbLineRadioButton65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton65.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton65.LanguageID = "";
            this.pbLineRadioButton65.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton65.LineWidth = 1F;
            this.pbLineRadioButton65.Location = new System.Drawing.Point(631, 1);
            this.pbLineRadioButton65.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton65.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton65.Name = "pbLineRadioButton65";
            this.pbLineRadioButton65.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton65.TabIndex = 10;
            this.pbLineRadioButton65.TabStop = true;
            this.pbLineRadioButton65.Text = "pbLineRadioButton65";
            this.pbLineRadioButton65.UnCheckedString = "Empty";
            this.pbLineRadioButton65.UseVisualStyleBackColor = true;
            this.pbLineRadioButton65.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton66
            // 
            this.pbLineRadioButton66.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton66.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton66.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton66.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton66.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton66.CheckedString = "Selected";
            this.pbLineRadioButton66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton66.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton66.LanguageID = "";
            this.pbLineRadioButton66.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton66.LineWidth = 1F;
            this.pbLineRadioButton66.Location = new System.Drawing.Point(561, 1);
            this.pbLineRadioButton66.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton66.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton66.Name = "pbLineRadioButton66";
            this.pbLineRadioButton66.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton66.TabIndex = 9;
            this.pbLineRadioButton66.TabStop = true;
            this.pbLineRadioButton66.Text = "pbLineRadioButton66";
            this.pbLineRadioButton66.UnCheckedString = "Empty";
            this.pbLineRadioButton66.UseVisualStyleBackColor = true;
            this.pbLineRadioButton66.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton67
            // 
            this.pbLineRadioButton67.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton67.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton67.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton67.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton67.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton67.CheckedString = "Selected";
            this.pbLineRadioButton67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton67.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton67.LanguageID = "";
            this.pbLineRadioButton67.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton67.LineWidth = 1F;
            this.pbLineRadioButton67.Location = new System.Drawing.Point(491, 1);
            this.pbLineRadioButton67.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton67.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton67.Name = "pbLineRadioButton67";
            this.pbLineRadioButton67.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton67.TabIndex = 8;
            this.pbLineRadioButton67.TabStop = true;
            this.pbLineRadioButton67.Text = "pbLineRadioButton67";
            this.pbLineRadioButton67.UnCheckedString = "Empty";
            this.pbLineRadioButton67.UseVisualStyleBackColor = true;
            this.pbLineRadioButton67.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton95
            // 
            this.pbLineRadioButton95.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton95.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton95.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton95.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton95.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton95.CheckedString = "Selected";
            this.pbLineRadioButton95.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton95.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton95.LanguageID = "";
            this.pbLineRadioButton95.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton95.LineWidth = 1F;
            this.pbLineRadioButton95.Location = new System.Drawing.Point(421, 1);
            this.pbLineRadioButton95.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton95.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton95.Name = "pbLineRadioButton95";
            this.pbLineRadioButton95.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton95.TabIndex = 7;
            this.pbLineRadioButton95.TabStop = true;
            this.pbLineRadioButton95.Text = "pbLineRadioButton95";
            this.pbLineRadioButton95.UnCheckedString = "Empty";
            this.pbLineRadioButton95.UseVisualStyleBackColor = true;
            this.pbLineRadioButton95.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton96
            // 
            this.pbLineRadioButton96.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton96.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton96.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton96.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton96.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton96.CheckedString = "Selected";
            this.pbLineRadioButton96.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton96.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton96.LanguageID = "";
            this.pbLineRadioButton96.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton96.LineWidth = 1F;
            this.pbLineRadioButton96.Location = new System.Drawing.Point(351, 1);
            this.pbLineRadioButton96.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton96.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton96.Name = "pbLineRadioButton96";
            this.pbLineRadioButton96.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton96.TabIndex = 6;
            this.pbLineRadioButton96.TabStop = true;
            this.pbLineRadioButton96.Text = "pbLineRadioButton96";
            this.pbLineRadioButton96.UnCheckedString = "Empty";
            this.pbLineRadioButton96.UseVisualStyleBackColor = true;
            this.pbLineRadioButton96.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton97
            // 
            this.pbLineRadioButton97.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton97.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton97.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton97.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton97.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton97.CheckedString = "Selected";
            this.pbLineRadioButton97.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton97.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton97.LanguageID = "";
            this.pbLineRadioButton97.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton97.LineWidth = 1F;
            this.pbLineRadioButton97.Location = new System.Drawing.Point(281, 1);
            this.pbLineRadioButton97.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton97.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton97.Name = "pbLineRadioButton97";
            this.pbLineRadioButton97.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton97.TabIndex = 5;
            this.pbLineRadioButton97.TabStop = true;
            this.pbLineRadioButton97.Text = "pbLineRadioButton97";
            this.pbLineRadioButton97.UnCheckedString = "Empty";
            this.pbLineRadioButton97.UseVisualStyleBackColor = true;
            this.pbLineRadioButton97.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton98
            // 
            this.pbLineRadioButton98.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton98.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton98.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton98.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton98.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton98.CheckedString = "Selected";
            this.pbLineRadioButton98.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton98.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton98.LanguageID = "";
            this.pbLineRadioButton98.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton98.LineWidth = 1F;
            this.pbLineRadioButton98.Location = new System.Drawing.Point(211, 1);
            this.pbLineRadioButton98.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton98.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton98.Name = "pbLineRadioButton98";
            this.pbLineRadioButton98.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton98.TabIndex = 4;
            this.pbLineRadioButton98.TabStop = true;
            this.pbLineRadioButton98.Text = "pbLineRadioButton98";
            this.pbLineRadioButton98.UnCheckedString = "Empty";
            this.pbLineRadioButton98.UseVisualStyleBackColor = true;
            this.pbLineRadioButton98.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton119
            // 
            this.pbLineRadioButton119.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton119.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton119.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton119.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton119.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton119.CheckedString = "Selected";
            this.pbLineRadioButton119.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton119.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton119.LanguageID = "";
            this.pbLineRadioButton119.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton119.LineWidth = 1F;
            this.pbLineRadioButton119.Location = new System.Drawing.Point(141, 1);
            this.pbLineRadioButton119.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton119.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton119.Name = "pbLineRadioButton119";
            this.pbLineRadioButton119.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton119.TabIndex = 3;
            this.pbLineRadioButton119.TabStop = true;
            this.pbLineRadioButton119.Text = "pbLineRadioButton119";
            this.pbLineRadioButton119.UnCheckedString = "Empty";
            this.pbLineRadioButton119.UseVisualStyleBackColor = true;
            this.pbLineRadioButton119.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton120
            // 
            this.pbLineRadioButton120.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton120.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton120.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton120.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton120.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton120.CheckedString = "Selected";
            this.pbLineRadioButton120.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton120.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton120.LanguageID = "";
            this.pbLineRadioButton120.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton120.LineWidth = 1F;
            this.pbLineRadioButton120.Location = new System.Drawing.Point(71, 1);
            this.pbLineRadioButton120.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton120.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton120.Name = "pbLineRadioButton120";
            this.pbLineRadioButton120.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton120.TabIndex = 2;
            this.pbLineRadioButton120.TabStop = true;
            this.pbLineRadioButton120.Text = "pbLineRadioButton120";
            this.pbLineRadioButton120.UnCheckedString = "Empty";
            this.pbLineRadioButton120.UseVisualStyleBackColor = true;
            this.pbLineRadioButton120.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton121
            // 
            this.pbLineRadioButton121.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton121.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton121.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton121.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton121.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton121.CheckedString = "Selected";
            this.pbLineRadioButton121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton121.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton121.LanguageID = "";
            this.pbLineRadioButton121.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton121.LineWidth = 1F;
            this.pbLineRadioButton121.Location = new System.Drawing.Point(1, 1);
            this.pbLineRadioButton121.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton121.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton121.Name = "pbLineRadioButton121";
            this.pbLineRadioButton121.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton121.TabIndex = 1;
            this.pbLineRadioButton121.TabStop = true;
            this.pbLineRadioButton121.Text = "pbLineRadioButton121";
            this.pbLineRadioButton121.UnCheckedString = "Empty";
            this.pbLineRadioButton121.UseVisualStyleBackColor = true;
            this.pbLineRadioButton121.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Export = false;
            this.label44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.IsFlexible = false;
            this.label44.Location = new System.Drawing.Point(9, 5);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(162, 14);
            this.label44.TabIndex = 1;
            this.label44.Text = "Display - Function Page 1";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.label45);
            this.flowLayoutPanel7.Controls.Add(this.label46);
            this.flowLayoutPanel7.Controls.Add(this.label47);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(4, 2);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(369, 21);
            this.flowLayoutPanel7.TabIndex = 37;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Export = false;
            this.label45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.IsFlexible = false;
            this.label45.Location = new System.Drawing.Point(0, 1);
            this.label45.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(76, 16);
            this.label45.TabIndex = 23;
            this.label45.Tag = "1136";
            this.label45.Text = "Drive-Thru";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Export = false;
            this.label46.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.IsFlexible = false;
            this.label46.Location = new System.Drawing.Point(76, 1);
            this.label46.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(14, 18);
            this.label46.TabIndex = 24;
            this.label46.Tag = "";
            this.label46.Text = "-";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Export = false;
            this.label47.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.IsFlexible = false;
            this.label47.Location = new System.Drawing.Point(90, 1);
            this.label47.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(61, 16);
            this.label47.TabIndex = 25;
            this.label47.Tag = "2392";
            this.label47.Text = "Function";
            // 
            // pbTitleGroupBox25
            // 
            this.pbTitleGroupBox25.Controls.Add(this.tlpOrderC1);
            this.pbTitleGroupBox25.Controls.Add(this.label48);
            this.pbTitleGroupBox25.DrawText = false;
            this.pbTitleGroupBox25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox25.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox25.IsPixel = false;
            this.pbTitleGroupBox25.Location = new System.Drawing.Point(4, 120);
            this.pbTitleGroupBox25.Name = "pbTitleGroupBox25";
            this.pbTitleGroupBox25.Radius = 0;
            this.pbTitleGroupBox25.Size = new System.Drawing.Size(706, 89);
            this.pbTitleGroupBox25.StrokeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox25.StrokeSize = 1F;
            this.pbTitleGroupBox25.TabIndex = 36;
            this.pbTitleGroupBox25.TabStop = false;
            this.pbTitleGroupBox25.TitleColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox25.TitlePercent = 0.26F;

            this.tlpOrderC1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tlpOrderC1.BackColor = System.Drawing.Color.Transparent;
            this.tlpOrderC1.ColumnCount = 10;
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton122, 9, 0);
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton123, 8, 0);
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton124, 7, 0);
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton125, 6, 0);
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton126, 5, 0);
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton127, 4, 0);
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton128, 3, 0);
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton129, 2, 0);
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton130, 1, 0);
            this.tlpOrderC1.Controls.Add(this.pbLineRadioButton131, 0, 0);
            this.tlpOrderC1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpOrderC1.Location = new System.Drawing.Point(3, 24);
            this.tlpOrderC1.Margin = new System.Windows.Forms.Padding(6);
            this.tlpOrderC1.Name = "tlpOrderC1";
            this.tlpOrderC1.RowCount = 1;
            this.tlpOrderC1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOrderC1.Size = new System.Drawing.Size(700, 62);
            this.tlpOrderC1.TabIndex = 15;
            // 
            // pbLineRadioButton122
            // 
            this.pbLineRadioButton122.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton122.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton122.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton122.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton122.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton122.CheckedString = "Selected";
            this.pbLineRadioButton122.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton122.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton122.LanguageID = "";
            this.pbLineRadioButton122.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton122.LineWidth = 1F;
            this.pbLineRadioButton122.Location = new System.Drawing.Point(631, 1);
            this.pbLineRadioButton122.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton122.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton122.Name = "pbLineRadioButton122";
            this.pbLineRadioButton122.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton122.TabIndex = 10;
            this.pbLineRadioButton122.TabStop = true;
            this.pbLineRadioButton122.Text = "pbLineRadioButton122";
            this.pbLineRadioButton122.UnCheckedString = "Empty";
            this.pbLineRadioButton122.UseVisualStyleBackColor = true;
            this.pbLineRadioButton122.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton123
            // 
            this.pbLineRadioButton123.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton123.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton123.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton123.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton123.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton123.CheckedString = "Selected";
            this.pbLineRadioButton123.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton123.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton123.LanguageID = "";
            this.pbLineRadioButton123.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton123.LineWidth = 1F;
            this.pbLineRadioButton123.Location = new System.Drawing.Point(561, 1);
            this.pbLineRadioButton123.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton123.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton123.Name = "pbLineRadioButton123";
            this.pbLineRadioButton123.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton123.TabIndex = 9;
            this.pbLineRadioButton123.TabStop = true;
            this.pbLineRadioButton123.Text = "pbLineRadioButton123";
            this.pbLineRadioButton123.UnCheckedString = "Empty";
            this.pbLineRadioButton123.UseVisualStyleBackColor = true;
            this.pbLineRadioButton123.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton124
            // 
            this.pbLineRadioButton124.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton124.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton124.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton124.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton124.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton124.CheckedString = "Selected";
            this.pbLineRadioButton124.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton124.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton124.LanguageID = "";
            this.pbLineRadioButton124.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton124.LineWidth = 1F;
            this.pbLineRadioButton124.Location = new System.Drawing.Point(491, 1);
            this.pbLineRadioButton124.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton124.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton124.Name = "pbLineRadioButton124";
            this.pbLineRadioButton124.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton124.TabIndex = 8;
            this.pbLineRadioButton124.TabStop = true;
            this.pbLineRadioButton124.Text = "pbLineRadioButton124";
            this.pbLineRadioButton124.UnCheckedString = "Empty";
            this.pbLineRadioButton124.UseVisualStyleBackColor = true;
            this.pbLineRadioButton124.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton125
            // 
            this.pbLineRadioButton125.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton125.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton125.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton125.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton125.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton125.CheckedString = "Selected";
            this.pbLineRadioButton125.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton125.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton125.LanguageID = "";
            this.pbLineRadioButton125.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton125.LineWidth = 1F;
            this.pbLineRadioButton125.Location = new System.Drawing.Point(421, 1);
            this.pbLineRadioButton125.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton125.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton125.Name = "pbLineRadioButton125";
            this.pbLineRadioButton125.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton125.TabIndex = 7;
            this.pbLineRadioButton125.TabStop = true;
            this.pbLineRadioButton125.Text = "pbLineRadioButton125";
            this.pbLineRadioButton125.UnCheckedString = "Empty";
            this.pbLineRadioButton125.UseVisualStyleBackColor = true;
            this.pbLineRadioButton125.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton126
            // 
            this.pbLineRadioButton126.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton126.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton126.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton126.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton126.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton126.CheckedString = "Selected";
            this.pbLineRadioButton126.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton126.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton126.LanguageID = "";
            this.pbLineRadioButton126.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton126.LineWidth = 1F;
            this.pbLineRadioButton126.Location = new System.Drawing.Point(351, 1);
            this.pbLineRadioButton126.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton126.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton126.Name = "pbLineRadioButton126";
            this.pbLineRadioButton126.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton126.TabIndex = 6;
            this.pbLineRadioButton126.TabStop = true;
            this.pbLineRadioButton126.Text = "pbLineRadioButton126";
            this.pbLineRadioButton126.UnCheckedString = "Empty";
            this.pbLineRadioButton126.UseVisualStyleBackColor = true;
            this.pbLineRadioButton126.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton127
            // 
            this.pbLineRadioButton127.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton127.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton127.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton127.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton127.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton127.CheckedString = "Selected";
            this.pbLineRadioButton127.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton127.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton127.LanguageID = "";
            this.pbLineRadioButton127.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton127.LineWidth = 1F;
            this.pbLineRadioButton127.Location = new System.Drawing.Point(281, 1);
            this.pbLineRadioButton127.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton127.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton127.Name = "pbLineRadioButton127";
            this.pbLineRadioButton127.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton127.TabIndex = 5;
            this.pbLineRadioButton127.TabStop = true;
            this.pbLineRadioButton127.Text = "pbLineRadioButton127";
            this.pbLineRadioButton127.UnCheckedString = "Empty";
            this.pbLineRadioButton127.UseVisualStyleBackColor = true;
            this.pbLineRadioButton127.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton128
            // 
            this.pbLineRadioButton128.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton128.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton128.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton128.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton128.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton128.CheckedString = "Selected";
            this.pbLineRadioButton128.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton128.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton128.LanguageID = "";
            this.pbLineRadioButton128.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton128.LineWidth = 1F;
            this.pbLineRadioButton128.Location = new System.Drawing.Point(211, 1);
            this.pbLineRadioButton128.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton128.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton128.Name = "pbLineRadioButton128";
            this.pbLineRadioButton128.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton128.TabIndex = 4;
            this.pbLineRadioButton128.TabStop = true;
            this.pbLineRadioButton128.Text = "pbLineRadioButton128";
            this.pbLineRadioButton128.UnCheckedString = "Empty";
            this.pbLineRadioButton128.UseVisualStyleBackColor = true;
            this.pbLineRadioButton128.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton129
            // 
            this.pbLineRadioButton129.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton129.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton129.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton129.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton129.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton129.CheckedString = "Selected";
            this.pbLineRadioButton129.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton129.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton129.LanguageID = "";
            this.pbLineRadioButton129.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton129.LineWidth = 1F;
            this.pbLineRadioButton129.Location = new System.Drawing.Point(141, 1);
            this.pbLineRadioButton129.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton129.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton129.Name = "pbLineRadioButton129";
            this.pbLineRadioButton129.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton129.TabIndex = 3;
            this.pbLineRadioButton129.TabStop = true;
            this.pbLineRadioButton129.Text = "pbLineRadioButton129";
            this.pbLineRadioButton129.UnCheckedString = "Empty";
            this.pbLineRadioButton129.UseVisualStyleBackColor = true;
            this.pbLineRadioButton129.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton130
            // 
            this.pbLineRadioButton130.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton130.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton130.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton130.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton130.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton130.CheckedString = "Selected";
            this.pbLineRadioButton130.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton130.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton130.LanguageID = "";
            this.pbLineRadioButton130.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton130.LineWidth = 1F;
            this.pbLineRadioButton130.Location = new System.Drawing.Point(71, 1);
            this.pbLineRadioButton130.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton130.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton130.Name = "pbLineRadioButton130";
            this.pbLineRadioButton130.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton130.TabIndex = 2;
            this.pbLineRadioButton130.TabStop = true;
            this.pbLineRadioButton130.Text = "pbLineRadioButton130";
            this.pbLineRadioButton130.UnCheckedString = "Empty";
            this.pbLineRadioButton130.UseVisualStyleBackColor = true;
            this.pbLineRadioButton130.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // pbLineRadioButton131
            // 
            this.pbLineRadioButton131.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton131.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton131.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton131.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton131.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton131.CheckedString = "Selected";
            this.pbLineRadioButton131.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton131.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton131.LanguageID = "";
            this.pbLineRadioButton131.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton131.LineWidth = 1F;
            this.pbLineRadioButton131.Location = new System.Drawing.Point(1, 1);
            this.pbLineRadioButton131.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton131.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton131.Name = "pbLineRadioButton131";
            this.pbLineRadioButton131.Size = new System.Drawing.Size(68, 60);
            this.pbLineRadioButton131.TabIndex = 1;
            this.pbLineRadioButton131.TabStop = true;
            this.pbLineRadioButton131.Text = "pbLineRadioButton131";
            this.pbLineRadioButton131.UnCheckedString = "Empty";
            this.pbLineRadioButton131.UseVisualStyleBackColor = true;
            this.pbLineRadioButton131.CheckedChanged += new System.EventHandler(this.orderCRadioButton_CheckedChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Export = false;
            this.label48.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.IsFlexible = false;
            this.label48.Location = new System.Drawing.Point(9, 5);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(162, 14);
            this.label48.TabIndex = 1;
            this.label48.Text = "Display - Function Page 2";
            // 
            // pbTitleGroupBox26
            // 
            this.pbTitleGroupBox26.Controls.Add(this.tlpOrderCList0);
            this.pbTitleGroupBox26.Controls.Add(this.label49);
            this.pbTitleGroupBox26.DrawText = false;
            this.pbTitleGroupBox26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbTitleGroupBox26.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox26.IsPixel = false;
            this.pbTitleGroupBox26.Location = new System.Drawing.Point(716, 25);
            this.pbTitleGroupBox26.Name = "pbTitleGroupBox26";
            this.pbTitleGroupBox26.Radius = 0;
            this.pbTitleGroupBox26.Size = new System.Drawing.Size(265, 499);
            this.pbTitleGroupBox26.StrokeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox26.StrokeSize = 1F;
            this.pbTitleGroupBox26.TabIndex = 35;
            this.pbTitleGroupBox26.TabStop = false;
            this.pbTitleGroupBox26.TitleColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox26.TitlePercent = 0.046F;
            // 
            // tlpOrderCList0
            // 
            this.tlpOrderCList0.AutoScroll = true;
            this.tlpOrderCList0.AutoScrollMargin = new System.Drawing.Size(0, 24);
            this.tlpOrderCList0.ColumnCount = 2;
            this.tlpOrderCList0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderCList0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderCList0.Controls.Add(this.pbImgButton134, 0, 0);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton135, 1, 0);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton136, 0, 1);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton137, 1, 1);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton138, 0, 2);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton139, 1, 2);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton140, 0, 3);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton141, 1, 3);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton142, 0, 4);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton143, 1, 4);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton144, 0, 5);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton145, 1, 5);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton146, 0, 6);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton147, 1, 6);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton148, 0, 7);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton149, 1, 7);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton150, 0, 8);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton151, 1, 8);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton152, 0, 9);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton153, 1, 9);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton234, 0, 10);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton235, 1, 10);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton236, 0, 11);
            this.tlpOrderCList0.Controls.Add(this.pbImgButton237, 1, 11);
            this.tlpOrderCList0.Location = new System.Drawing.Point(3, 25);
            this.tlpOrderCList0.Name = "tlpOrderCList0";
            this.tlpOrderCList0.RowCount = 12;
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOrderCList0.Size = new System.Drawing.Size(259, 472);
            this.tlpOrderCList0.TabIndex = 15;
            // 
            // pbImgButton134
            // 
            this.pbImgButton134.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton134.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton134.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton134.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton134.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton134.LanguageID = "";
            this.pbImgButton134.Location = new System.Drawing.Point(1, 1);
            this.pbImgButton134.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton134.Name = "pbImgButton134";
            this.pbImgButton134.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton134.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton134.TabIndex = 42;
            this.pbImgButton134.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton134.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton134.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton135
            // 
            this.pbImgButton135.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton135.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton135.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton135.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton135.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton135.LanguageID = "";
            this.pbImgButton135.Location = new System.Drawing.Point(122, 1);
            this.pbImgButton135.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton135.Name = "pbImgButton135";
            this.pbImgButton135.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton135.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton135.TabIndex = 41;
            this.pbImgButton135.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton135.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton135.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton136
            // 
            this.pbImgButton136.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton136.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton136.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton136.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton136.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton136.LanguageID = "";
            this.pbImgButton136.Location = new System.Drawing.Point(1, 52);
            this.pbImgButton136.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton136.Name = "pbImgButton136";
            this.pbImgButton136.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton136.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton136.TabIndex = 40;
            this.pbImgButton136.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton136.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton136.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton137
            // 
            this.pbImgButton137.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton137.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton137.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton137.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton137.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton137.LanguageID = "";
        }
        #endregion
    }
}
