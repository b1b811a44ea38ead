/*
 * Sets the position, size and look of the center panel's action buttons, its tab pages and a
 * three-column, thirteen-row grid of list buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON : ZENMETOR.Util.POSForm
    {
        private void InitializeComponentPart2() 
        {
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;


            this.pbLineRadioButton59.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton59.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton59.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton59.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton59.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton59.CheckedString = "Selected";
            this.pbLineRadioButton59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton59.ForeColor = System.Drawing.Color.Gainsboro;
            this.pbLineRadioButton59.LanguageID = "";
            this.pbLineRadioButton59.LineColor = System.Drawing.Color.Gainsboro;
            this.pbLineRadioButton59.LineWidth = 1F;
            this.pbLineRadioButton59.Location = new System.Drawing.Point(101, 21);
            this.pbLineRadioButton59.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton59.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton59.Name = "pbLineRadioButton59";
            this.pbLineRadioButton59.Size = new System.Drawing.Size(98, 78);
            this.pbLineRadioButton59.TabIndex = 5;
            this.pbLineRadioButton59.TabStop = true;
            this.pbLineRadioButton59.Text = "pbLineRadioButton59";
            this.pbLineRadioButton59.UnCheckedString = "Empty";
            this.pbLineRadioButton59.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton60
            // 
            this.pbLineRadioButton60.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton60.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton60.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton60.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton60.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton60.CheckedString = "Selected";
            this.pbLineRadioButton60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton60.ForeColor = System.Drawing.Color.Gainsboro;
            this.pbLineRadioButton60.LanguageID = "";
            this.pbLineRadioButton60.LineColor = System.Drawing.Color.Gainsboro;
            this.pbLineRadioButton60.LineWidth = 1F;
            this.pbLineRadioButton60.Location = new System.Drawing.Point(1, 21);
            this.pbLineRadioButton60.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton60.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton60.Name = "pbLineRadioButton60";
            this.pbLineRadioButton60.Size = new System.Drawing.Size(98, 78);
            this.pbLineRadioButton60.TabIndex = 4;
            this.pbLineRadioButton60.TabStop = true;
            this.pbLineRadioButton60.Text = "pbLineRadioButton60";
            this.pbLineRadioButton60.UnCheckedString = "Empty";
            this.pbLineRadioButton60.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton61
            // 
            this.pbLineRadioButton61.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton61.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton61.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton61.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton61.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton61.CheckedString = "Selected";
            this.pbLineRadioButton61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton61.ForeColor = System.Drawing.Color.Gainsboro;
            this.pbLineRadioButton61.LanguageID = "";
            this.pbLineRadioButton61.LineColor = System.Drawing.Color.Gainsboro;
            this.pbLineRadioButton61.LineWidth = 1F;
            this.pbLineRadioButton61.Location = new System.Drawing.Point(101, 1);
            this.pbLineRadioButton61.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton61.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton61.Name = "pbLineRadioButton61";
            this.pbLineRadioButton61.Size = new System.Drawing.Size(98, 79);
            this.pbLineRadioButton61.TabIndex = 3;
            this.pbLineRadioButton61.TabStop = true;
            this.pbLineRadioButton61.Text = "pbLineRadioButton61";
            this.pbLineRadioButton61.UnCheckedString = "Empty";
            this.pbLineRadioButton61.UseVisualStyleBackColor = true;

            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.tabControl1);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(6, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1012, 710);
            this.pnlCenter.TabIndex = 356;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "2214";
            this.btnNew.Location = new System.Drawing.Point(635, 646);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20022;
            this.btnNew.Text = "Clear All";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1839";
            this.btnDelete.Location = new System.Drawing.Point(878, 646);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20021;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(757, 646);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20020;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(160, 30);
            this.tabControl1.Location = new System.Drawing.Point(3, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1006, 631);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 4;
            this.tabControl1.Tag = "2036|2037|2038|2039|8990";
            // 
            // tabPage1
            // 
            this.tabPage1.AllowDrop = true;
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.pbTitleGroupBox3);
            this.tabPage1.Controls.Add(this.pbTitleGroupBox2);
            this.tabPage1.Controls.Add(this.pbTitleGroupBox1);
            this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(998, 593);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "FM";
            this.tabPage1.Text = "Main Screen";
            // 
            // pbTitleGroupBox3
            // 
            this.pbTitleGroupBox3.Controls.Add(this.tlpMainList);
            this.pbTitleGroupBox3.Controls.Add(this.label8);
            this.pbTitleGroupBox3.DrawText = false;
            this.pbTitleGroupBox3.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox3.IsPixel = false;
            this.pbTitleGroupBox3.Location = new System.Drawing.Point(361, 5);
            this.pbTitleGroupBox3.Name = "pbTitleGroupBox3";
            this.pbTitleGroupBox3.Radius = 0;
            this.pbTitleGroupBox3.Size = new System.Drawing.Size(626, 587);
            this.pbTitleGroupBox3.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox3.StrokeSize = 1F;
            this.pbTitleGroupBox3.TabIndex = 19;
            this.pbTitleGroupBox3.TabStop = false;
            this.pbTitleGroupBox3.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox3.TitlePercent = 0.04F;
            // 
            // tlpMainList
            // 
            this.tlpMainList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMainList.ColumnCount = 3;
            this.tlpMainList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33313F));
            this.tlpMainList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33344F));
            this.tlpMainList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33344F));
            this.tlpMainList.Controls.Add(this.pbImgButton207, 1, 12);
            this.tlpMainList.Controls.Add(this.pbImgButton206, 0, 12);
            this.tlpMainList.Controls.Add(this.pbImgButton205, 2, 12);
            this.tlpMainList.Controls.Add(this.pbImgButton204, 2, 11);
            this.tlpMainList.Controls.Add(this.pbImgButton203, 2, 10);
            this.tlpMainList.Controls.Add(this.pbImgButton202, 2, 8);
            this.tlpMainList.Controls.Add(this.pbImgButton201, 2, 7);
            this.tlpMainList.Controls.Add(this.pbImgButton200, 2, 6);
            this.tlpMainList.Controls.Add(this.pbImgButton199, 2, 9);
            this.tlpMainList.Controls.Add(this.pbImgButton198, 2, 4);
            this.tlpMainList.Controls.Add(this.pbImgButton197, 2, 3);
            this.tlpMainList.Controls.Add(this.pbImgButton196, 2, 2);
            this.tlpMainList.Controls.Add(this.pbImgButton195, 2, 1);
            this.tlpMainList.Controls.Add(this.pbImgButton161, 2, 5);
            this.tlpMainList.Controls.Add(this.pbImgButton160, 2, 0);
            this.tlpMainList.Controls.Add(this.pbImgButton125, 1, 11);
            this.tlpMainList.Controls.Add(this.pbImgButton124, 0, 11);
            this.tlpMainList.Controls.Add(this.pbImgButton123, 0, 10);
            this.tlpMainList.Controls.Add(this.pbImgButton122, 1, 10);
            this.tlpMainList.Controls.Add(this.pbImgButton121, 0, 9);
            this.tlpMainList.Controls.Add(this.pbImgButton20, 1, 9);
            this.tlpMainList.Controls.Add(this.pbImgButton1, 0, 0);
            this.tlpMainList.Controls.Add(this.pbImgButton2, 0, 1);
            this.tlpMainList.Controls.Add(this.pbImgButton4, 0, 2);
            this.tlpMainList.Controls.Add(this.pbImgButton7, 0, 3);
            this.tlpMainList.Controls.Add(this.pbImgButton8, 0, 4);
            this.tlpMainList.Controls.Add(this.pbImgButton12, 0, 5);
            this.tlpMainList.Controls.Add(this.pbImgButton13, 0, 6);
            this.tlpMainList.Controls.Add(this.pbImgButton14, 0, 7);
            this.tlpMainList.Controls.Add(this.pbImgButton15, 0, 8);
            this.tlpMainList.Controls.Add(this.pbImgButton3, 1, 0);
            this.tlpMainList.Controls.Add(this.pbImgButton5, 1, 1);
            this.tlpMainList.Controls.Add(this.pbImgButton6, 1, 2);
            this.tlpMainList.Controls.Add(this.pbImgButton9, 1, 3);
            this.tlpMainList.Controls.Add(this.pbImgButton16, 1, 5);
            this.tlpMainList.Controls.Add(this.pbImgButton17, 1, 6);
            this.tlpMainList.Controls.Add(this.pbImgButton18, 1, 7);
            this.tlpMainList.Controls.Add(this.pbImgButton19, 1, 8);
            this.tlpMainList.Controls.Add(this.pbImgButton11, 1, 4);
            this.tlpMainList.Location = new System.Drawing.Point(3, 25);
            this.tlpMainList.Name = "tlpMainList";
            this.tlpMainList.RowCount = 13;
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpMainList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMainList.Size = new System.Drawing.Size(620, 560);
            this.tlpMainList.TabIndex = 15;
            // 
            // pbImgButton207
            // 
            this.pbImgButton207.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton207.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton207.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton207.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton207.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton207.LanguageID = "";
            this.pbImgButton207.Location = new System.Drawing.Point(207, 517);
            this.pbImgButton207.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton207.Name = "pbImgButton207";
            this.pbImgButton207.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton207.Size = new System.Drawing.Size(204, 42);
            this.pbImgButton207.TabIndex = 60;
            this.pbImgButton207.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton207.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton207.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton206
            // 
            this.pbImgButton206.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton206.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton206.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton206.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton206.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton206.LanguageID = "";
            this.pbImgButton206.Location = new System.Drawing.Point(1, 517);
            this.pbImgButton206.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton206.Name = "pbImgButton206";
            this.pbImgButton206.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton206.Size = new System.Drawing.Size(204, 42);
            this.pbImgButton206.TabIndex = 59;
            this.pbImgButton206.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton206.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton206.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton205
            // 
            this.pbImgButton205.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton205.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton205.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton205.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton205.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton205.LanguageID = "";
            this.pbImgButton205.Location = new System.Drawing.Point(413, 517);
            this.pbImgButton205.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton205.Name = "pbImgButton205";
            this.pbImgButton205.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton205.Size = new System.Drawing.Size(206, 42);
            this.pbImgButton205.TabIndex = 58;
            this.pbImgButton205.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton205.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton205.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton204
            // 
            this.pbImgButton204.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton204.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton204.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton204.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton204.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton204.LanguageID = "";
            this.pbImgButton204.Location = new System.Drawing.Point(413, 474);
            this.pbImgButton204.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton204.Name = "pbImgButton204";
            this.pbImgButton204.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton204.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton204.TabIndex = 57;
            this.pbImgButton204.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton204.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton204.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton203
            // 
            this.pbImgButton203.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton203.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton203.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton203.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton203.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton203.LanguageID = "";
            this.pbImgButton203.Location = new System.Drawing.Point(413, 431);
            this.pbImgButton203.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton203.Name = "pbImgButton203";
            this.pbImgButton203.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton203.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton203.TabIndex = 56;
            this.pbImgButton203.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton203.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton203.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton202
            // 
            this.pbImgButton202.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton202.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton202.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton202.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton202.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton202.LanguageID = "";
            this.pbImgButton202.Location = new System.Drawing.Point(413, 345);
            this.pbImgButton202.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton202.Name = "pbImgButton202";
            this.pbImgButton202.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton202.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton202.TabIndex = 55;
            this.pbImgButton202.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton202.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton202.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton201
            // 
            this.pbImgButton201.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton201.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton201.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton201.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton201.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton201.LanguageID = "";
            this.pbImgButton201.Location = new System.Drawing.Point(413, 302);
            this.pbImgButton201.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton201.Name = "pbImgButton201";
            this.pbImgButton201.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton201.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton201.TabIndex = 54;
            this.pbImgButton201.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton201.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton201.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton200
            // 
            this.pbImgButton200.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton200.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton200.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton200.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton200.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton200.LanguageID = "";
            this.pbImgButton200.Location = new System.Drawing.Point(413, 259);
            this.pbImgButton200.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton200.Name = "pbImgButton200";
            this.pbImgButton200.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton200.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton200.TabIndex = 53;
            this.pbImgButton200.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton200.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton200.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton199
            // 
            this.pbImgButton199.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton199.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton199.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton199.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton199.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton199.LanguageID = "";
            this.pbImgButton199.Location = new System.Drawing.Point(413, 388);
            this.pbImgButton199.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton199.Name = "pbImgButton199";
            this.pbImgButton199.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton199.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton199.TabIndex = 52;
            this.pbImgButton199.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton199.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton199.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton198
            // 
            this.pbImgButton198.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton198.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton198.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton198.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton198.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton198.LanguageID = "";
            this.pbImgButton198.Location = new System.Drawing.Point(413, 173);
            this.pbImgButton198.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton198.Name = "pbImgButton198";
            this.pbImgButton198.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton198.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton198.TabIndex = 51;
            this.pbImgButton198.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton198.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton198.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton197
            // 
            this.pbImgButton197.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton197.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton197.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton197.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton197.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton197.LanguageID = "";
            this.pbImgButton197.Location = new System.Drawing.Point(413, 130);
            this.pbImgButton197.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton197.Name = "pbImgButton197";
            this.pbImgButton197.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton197.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton197.TabIndex = 50;
            this.pbImgButton197.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton197.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton197.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton196
            // 
            this.pbImgButton196.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton196.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton196.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton196.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton196.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton196.LanguageID = "";
            this.pbImgButton196.Location = new System.Drawing.Point(413, 87);
            this.pbImgButton196.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton196.Name = "pbImgButton196";
            this.pbImgButton196.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton196.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton196.TabIndex = 49;
            this.pbImgButton196.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton196.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton196.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton195
            // 
            this.pbImgButton195.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton195.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton195.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton195.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton195.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton195.LanguageID = "";
            this.pbImgButton195.Location = new System.Drawing.Point(413, 44);
            this.pbImgButton195.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton195.Name = "pbImgButton195";
            this.pbImgButton195.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton195.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton195.TabIndex = 48;
            this.pbImgButton195.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton195.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton195.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton161
            // 
            this.pbImgButton161.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton161.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton161.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton161.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton161.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton161.LanguageID = "";
            this.pbImgButton161.Location = new System.Drawing.Point(413, 216);
            this.pbImgButton161.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton161.Name = "pbImgButton161";
            this.pbImgButton161.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton161.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton161.TabIndex = 47;
            this.pbImgButton161.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton161.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton161.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton160
            // 
            this.pbImgButton160.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton160.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton160.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton160.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton160.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton160.LanguageID = "";
            this.pbImgButton160.Location = new System.Drawing.Point(413, 1);
            this.pbImgButton160.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton160.Name = "pbImgButton160";
            this.pbImgButton160.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton160.Size = new System.Drawing.Size(206, 41);
            this.pbImgButton160.TabIndex = 46;
            this.pbImgButton160.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton160.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton160.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton125
            // 
            this.pbImgButton125.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton125.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton125.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton125.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton125.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton125.LanguageID = "";
            this.pbImgButton125.Location = new System.Drawing.Point(207, 474);
            this.pbImgButton125.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton125.Name = "pbImgButton125";
            this.pbImgButton125.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton125.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton125.TabIndex = 45;
            this.pbImgButton125.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton125.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton125.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton124
            // 
            this.pbImgButton124.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton124.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton124.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton124.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton124.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton124.LanguageID = "";
            this.pbImgButton124.Location = new System.Drawing.Point(1, 474);
            this.pbImgButton124.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton124.Name = "pbImgButton124";
            this.pbImgButton124.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton124.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton124.TabIndex = 44;
            this.pbImgButton124.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton124.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton124.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton123
            // 
            this.pbImgButton123.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton123.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton123.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton123.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton123.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton123.LanguageID = "";
            this.pbImgButton123.Location = new System.Drawing.Point(1, 431);
            this.pbImgButton123.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton123.Name = "pbImgButton123";
            this.pbImgButton123.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton123.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton123.TabIndex = 43;
            this.pbImgButton123.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton123.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton123.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton122
            // 
            this.pbImgButton122.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton122.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton122.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton122.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton122.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton122.LanguageID = "";
            this.pbImgButton122.Location = new System.Drawing.Point(207, 431);
            this.pbImgButton122.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton122.Name = "pbImgButton122";
            this.pbImgButton122.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton122.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton122.TabIndex = 42;
            this.pbImgButton122.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton122.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton122.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton121
            // 
            this.pbImgButton121.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton121.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton121.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton121.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton121.LanguageID = "";
            this.pbImgButton121.Location = new System.Drawing.Point(1, 388);
            this.pbImgButton121.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton121.Name = "pbImgButton121";
            this.pbImgButton121.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton121.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton121.TabIndex = 41;
            this.pbImgButton121.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton121.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton121.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton20
            // 
            this.pbImgButton20.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton20.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton20.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton20.LanguageID = "";
            this.pbImgButton20.Location = new System.Drawing.Point(207, 388);
            this.pbImgButton20.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton20.Name = "pbImgButton20";
            this.pbImgButton20.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton20.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton20.TabIndex = 40;
            this.pbImgButton20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton20.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton1
            // 
            this.pbImgButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton1.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton1.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton1.LanguageID = "";
            this.pbImgButton1.Location = new System.Drawing.Point(1, 1);
            this.pbImgButton1.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton1.Name = "pbImgButton1";
            this.pbImgButton1.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton1.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton1.TabIndex = 21;
            this.pbImgButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton1.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton2
            // 
            this.pbImgButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton2.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton2.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton2.LanguageID = "";
            this.pbImgButton2.Location = new System.Drawing.Point(1, 44);
            this.pbImgButton2.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton2.Name = "pbImgButton2";
            this.pbImgButton2.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton2.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton2.TabIndex = 22;
            this.pbImgButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton2.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton4
            // 
            this.pbImgButton4.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton4.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton4.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton4.LanguageID = "";
            this.pbImgButton4.Location = new System.Drawing.Point(1, 87);
            this.pbImgButton4.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton4.Name = "pbImgButton4";
            this.pbImgButton4.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton4.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton4.TabIndex = 24;
            this.pbImgButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton4.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton7
            // 
            this.pbImgButton7.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton7.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton7.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton7.LanguageID = "";
            this.pbImgButton7.Location = new System.Drawing.Point(1, 130);
            this.pbImgButton7.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton7.Name = "pbImgButton7";
            this.pbImgButton7.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton7.Size = new System.Drawing.Size(204, 41);
            this.pbImgButton7.TabIndex = 27;
            this.pbImgButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton7.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainListButton_MouseClick);
            // 
            // pbImgButton8
            // 
            this.pbImgButton8.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton8.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton8.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton8.LanguageID = "";
            this.pbImgButton8.Location = new System.Drawing.Point(1, 173);
            this.pbImgButton8.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton8.Name = "pbImgButton8";
            this.pbImgButton8.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
        }
    }
}
