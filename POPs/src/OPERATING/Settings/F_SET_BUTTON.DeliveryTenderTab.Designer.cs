namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON : ZENMETOR.Util.POSForm
    {
        private void InitializeComponentPart18()
        {
            this.pbImgButton255.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton255.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton255.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton255.LanguageID = "";
            this.pbImgButton255.Location = new System.Drawing.Point(297, 253);
            this.pbImgButton255.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton255.Name = "pbImgButton255";
            this.pbImgButton255.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton255.Size = new System.Drawing.Size(148, 124);
            this.pbImgButton255.TabIndex = 31;
            this.pbImgButton255.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton255.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton255.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton256
            // 
            this.pbImgButton256.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton256.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton256.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton256.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton256.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton256.LanguageID = "";
            this.pbImgButton256.Location = new System.Drawing.Point(149, 253);
            this.pbImgButton256.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton256.Name = "pbImgButton256";
            this.pbImgButton256.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton256.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton256.TabIndex = 30;
            this.pbImgButton256.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton256.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton256.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton257
            // 
            this.pbImgButton257.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton257.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton257.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton257.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton257.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton257.LanguageID = "";
            this.pbImgButton257.Location = new System.Drawing.Point(1, 253);
            this.pbImgButton257.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton257.Name = "pbImgButton257";
            this.pbImgButton257.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton257.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton257.TabIndex = 29;
            this.pbImgButton257.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton257.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton257.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton258
            // 
            this.pbImgButton258.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton258.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton258.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton258.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton258.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton258.LanguageID = "";
            this.pbImgButton258.Location = new System.Drawing.Point(297, 127);
            this.pbImgButton258.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton258.Name = "pbImgButton258";
            this.pbImgButton258.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton258.Size = new System.Drawing.Size(148, 124);
            this.pbImgButton258.TabIndex = 28;
            this.pbImgButton258.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton258.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton258.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton259
            // 
            this.pbImgButton259.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton259.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton259.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton259.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton259.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton259.LanguageID = "";
            this.pbImgButton259.Location = new System.Drawing.Point(149, 127);
            this.pbImgButton259.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton259.Name = "pbImgButton259";
            this.pbImgButton259.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton259.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton259.TabIndex = 27;
            this.pbImgButton259.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton259.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton259.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton260
            // 
            this.pbImgButton260.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton260.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton260.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton260.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton260.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton260.LanguageID = "";
            this.pbImgButton260.Location = new System.Drawing.Point(1, 127);
            this.pbImgButton260.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton260.Name = "pbImgButton260";
            this.pbImgButton260.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton260.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton260.TabIndex = 26;
            this.pbImgButton260.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton260.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton260.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton261
            // 
            this.pbImgButton261.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton261.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton261.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton261.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton261.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton261.LanguageID = "";
            this.pbImgButton261.Location = new System.Drawing.Point(297, 1);
            this.pbImgButton261.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton261.Name = "pbImgButton261";
            this.pbImgButton261.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton261.Size = new System.Drawing.Size(148, 124);
            this.pbImgButton261.TabIndex = 25;
            this.pbImgButton261.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton261.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton261.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton262
            // 
            this.pbImgButton262.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton262.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton262.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton262.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton262.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton262.LanguageID = "";
            this.pbImgButton262.Location = new System.Drawing.Point(149, 1);
            this.pbImgButton262.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton262.Name = "pbImgButton262";
            this.pbImgButton262.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton262.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton262.TabIndex = 24;
            this.pbImgButton262.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton262.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton262.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton263
            // 
            this.pbImgButton263.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton263.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton263.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton263.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton263.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton263.LanguageID = "";
            this.pbImgButton263.Location = new System.Drawing.Point(1, 1);
            this.pbImgButton263.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton263.Name = "pbImgButton263";
            this.pbImgButton263.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton263.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton263.TabIndex = 23;
            this.pbImgButton263.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton263.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton263.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // tabDelTenderListPage2
            // 
            this.tabDelTenderListPage2.Controls.Add(this.panel8);
            this.tabDelTenderListPage2.Location = new System.Drawing.Point(1, 38);
            this.tabDelTenderListPage2.Name = "tabDelTenderListPage2";
            this.tabDelTenderListPage2.Size = new System.Drawing.Size(448, 508);
            this.tabDelTenderListPage2.TabIndex = 12;
            this.tabDelTenderListPage2.Text = "Page1";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.tlpSettleDelList2);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(448, 508);
            this.panel8.TabIndex = 349;
            // 
            // tlpSettleDelList2
            // 
            this.tlpSettleDelList2.AutoScroll = true;
            this.tlpSettleDelList2.BackColor = System.Drawing.Color.Transparent;
            this.tlpSettleDelList2.ColumnCount = 3;
            this.tlpSettleDelList2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSettleDelList2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpSettleDelList2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton264, 0, 3);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton265, 0, 3);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton266, 0, 3);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton267, 2, 2);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton268, 1, 2);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton269, 0, 2);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton270, 2, 1);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton271, 1, 1);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton272, 0, 1);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton273, 2, 0);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton274, 1, 0);
            this.tlpSettleDelList2.Controls.Add(this.pbImgButton275, 0, 0);
            this.tlpSettleDelList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSettleDelList2.Location = new System.Drawing.Point(0, 0);
            this.tlpSettleDelList2.Margin = new System.Windows.Forms.Padding(6);
            this.tlpSettleDelList2.Name = "tlpSettleDelList2";
            this.tlpSettleDelList2.RowCount = 4;
            this.tlpSettleDelList2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSettleDelList2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSettleDelList2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSettleDelList2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSettleDelList2.Size = new System.Drawing.Size(446, 506);
            this.tlpSettleDelList2.TabIndex = 17;
            // 
            // pbImgButton264
            // 
            this.pbImgButton264.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton264.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton264.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton264.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton264.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton264.LanguageID = "";
            this.pbImgButton264.Location = new System.Drawing.Point(1, 379);
            this.pbImgButton264.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton264.Name = "pbImgButton264";
            this.pbImgButton264.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton264.Size = new System.Drawing.Size(146, 126);
            this.pbImgButton264.TabIndex = 34;
            this.pbImgButton264.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton264.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton264.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton265
            // 
            this.pbImgButton265.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton265.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton265.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton265.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton265.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton265.LanguageID = "";
            this.pbImgButton265.Location = new System.Drawing.Point(149, 379);
            this.pbImgButton265.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton265.Name = "pbImgButton265";
            this.pbImgButton265.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton265.Size = new System.Drawing.Size(146, 126);
            this.pbImgButton265.TabIndex = 33;
            this.pbImgButton265.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton265.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton265.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton266
            // 
            this.pbImgButton266.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton266.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton266.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton266.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton266.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton266.LanguageID = "";
            this.pbImgButton266.Location = new System.Drawing.Point(297, 379);
            this.pbImgButton266.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton266.Name = "pbImgButton266";
            this.pbImgButton266.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton266.Size = new System.Drawing.Size(148, 126);
            this.pbImgButton266.TabIndex = 32;
            this.pbImgButton266.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton266.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton266.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton267
            // 
            this.pbImgButton267.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton267.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton267.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton267.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton267.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton267.LanguageID = "";
            this.pbImgButton267.Location = new System.Drawing.Point(297, 253);
            this.pbImgButton267.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton267.Name = "pbImgButton267";
            this.pbImgButton267.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton267.Size = new System.Drawing.Size(148, 124);
            this.pbImgButton267.TabIndex = 31;
            this.pbImgButton267.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton267.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton267.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton268
            // 
            this.pbImgButton268.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton268.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton268.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton268.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton268.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton268.LanguageID = "";
            this.pbImgButton268.Location = new System.Drawing.Point(149, 253);
            this.pbImgButton268.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton268.Name = "pbImgButton268";
            this.pbImgButton268.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton268.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton268.TabIndex = 30;
            this.pbImgButton268.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton268.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton268.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton269
            // 
            this.pbImgButton269.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton269.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton269.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton269.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton269.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton269.LanguageID = "";
            this.pbImgButton269.Location = new System.Drawing.Point(1, 253);
            this.pbImgButton269.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton269.Name = "pbImgButton269";
            this.pbImgButton269.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton269.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton269.TabIndex = 29;
            this.pbImgButton269.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton269.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton269.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton270
            // 
            this.pbImgButton270.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton270.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton270.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton270.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton270.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton270.LanguageID = "";
            this.pbImgButton270.Location = new System.Drawing.Point(297, 127);
            this.pbImgButton270.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton270.Name = "pbImgButton270";
            this.pbImgButton270.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton270.Size = new System.Drawing.Size(148, 124);
            this.pbImgButton270.TabIndex = 28;
            this.pbImgButton270.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton270.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton270.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton271
            // 
            this.pbImgButton271.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton271.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton271.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton271.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton271.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton271.LanguageID = "";
            this.pbImgButton271.Location = new System.Drawing.Point(149, 127);
            this.pbImgButton271.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton271.Name = "pbImgButton271";
            this.pbImgButton271.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton271.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton271.TabIndex = 27;
            this.pbImgButton271.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton271.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton271.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton272
            // 
            this.pbImgButton272.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton272.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton272.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton272.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton272.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton272.LanguageID = "";
            this.pbImgButton272.Location = new System.Drawing.Point(1, 127);
            this.pbImgButton272.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton272.Name = "pbImgButton272";
            this.pbImgButton272.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton272.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton272.TabIndex = 26;
            this.pbImgButton272.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton272.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton272.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton273
            // 
            this.pbImgButton273.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton273.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton273.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton273.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton273.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton273.LanguageID = "";
            this.pbImgButton273.Location = new System.Drawing.Point(297, 1);
            this.pbImgButton273.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton273.Name = "pbImgButton273";
            this.pbImgButton273.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton273.Size = new System.Drawing.Size(148, 124);
            this.pbImgButton273.TabIndex = 25;
            this.pbImgButton273.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton273.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton273.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton274
            // 
            this.pbImgButton274.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton274.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton274.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton274.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton274.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton274.LanguageID = "";
            this.pbImgButton274.Location = new System.Drawing.Point(149, 1);
            this.pbImgButton274.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton274.Name = "pbImgButton274";
            this.pbImgButton274.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton274.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton274.TabIndex = 24;
            this.pbImgButton274.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton274.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton274.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton275
            // 
            this.pbImgButton275.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton275.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton275.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton275.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton275.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton275.LanguageID = "";
            this.pbImgButton275.Location = new System.Drawing.Point(1, 1);
            this.pbImgButton275.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton275.Name = "pbImgButton275";
            this.pbImgButton275.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton275.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton275.TabIndex = 23;
            this.pbImgButton275.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton275.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton275.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // tabDelTenderListPage3
            // 
            this.tabDelTenderListPage3.Controls.Add(this.panel9);
            this.tabDelTenderListPage3.Location = new System.Drawing.Point(1, 38);
            this.tabDelTenderListPage3.Name = "tabDelTenderListPage3";
            this.tabDelTenderListPage3.Size = new System.Drawing.Size(448, 508);
            this.tabDelTenderListPage3.TabIndex = 13;
            this.tabDelTenderListPage3.Text = "Page1";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Gainsboro;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.tlpSettleDelList3);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(448, 508);
            this.panel9.TabIndex = 350;
            // 
            // tlpSettleDelList3
            // 
            this.tlpSettleDelList3.AutoScroll = true;
            this.tlpSettleDelList3.BackColor = System.Drawing.Color.Transparent;
            this.tlpSettleDelList3.ColumnCount = 3;
            this.tlpSettleDelList3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSettleDelList3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpSettleDelList3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton276, 0, 3);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton277, 0, 3);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton278, 0, 3);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton279, 2, 2);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton280, 1, 2);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton281, 0, 2);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton282, 2, 1);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton283, 1, 1);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton284, 0, 1);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton285, 2, 0);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton286, 1, 0);
            this.tlpSettleDelList3.Controls.Add(this.pbImgButton287, 0, 0);
            this.tlpSettleDelList3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSettleDelList3.Location = new System.Drawing.Point(0, 0);
            this.tlpSettleDelList3.Margin = new System.Windows.Forms.Padding(6);
            this.tlpSettleDelList3.Name = "tlpSettleDelList3";
            this.tlpSettleDelList3.RowCount = 4;
            this.tlpSettleDelList3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSettleDelList3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSettleDelList3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSettleDelList3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSettleDelList3.Size = new System.Drawing.Size(446, 506);
            this.tlpSettleDelList3.TabIndex = 17;
            // 
            // pbImgButton276
            // 
            this.pbImgButton276.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton276.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton276.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton276.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton276.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton276.LanguageID = "";
            this.pbImgButton276.Location = new System.Drawing.Point(1, 379);
            this.pbImgButton276.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton276.Name = "pbImgButton276";
            this.pbImgButton276.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton276.Size = new System.Drawing.Size(146, 126);
            this.pbImgButton276.TabIndex = 34;
            this.pbImgButton276.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton276.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton276.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton277
            // 
            this.pbImgButton277.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton277.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton277.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton277.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton277.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton277.LanguageID = "";
            this.pbImgButton277.Location = new System.Drawing.Point(149, 379);
            this.pbImgButton277.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton277.Name = "pbImgButton277";
            this.pbImgButton277.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton277.Size = new System.Drawing.Size(146, 126);
            this.pbImgButton277.TabIndex = 33;
            this.pbImgButton277.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton277.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton277.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton278
            // 
            this.pbImgButton278.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton278.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton278.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton278.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton278.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton278.LanguageID = "";
            this.pbImgButton278.Location = new System.Drawing.Point(297, 379);
            this.pbImgButton278.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton278.Name = "pbImgButton278";
            this.pbImgButton278.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton278.Size = new System.Drawing.Size(148, 126);
            this.pbImgButton278.TabIndex = 32;
            this.pbImgButton278.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton278.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton278.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton279
            // 
            this.pbImgButton279.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton279.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton279.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton279.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton279.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton279.LanguageID = "";
            this.pbImgButton279.Location = new System.Drawing.Point(297, 253);
            this.pbImgButton279.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton279.Name = "pbImgButton279";
            this.pbImgButton279.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton279.Size = new System.Drawing.Size(148, 124);
            this.pbImgButton279.TabIndex = 31;
            this.pbImgButton279.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton279.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton279.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton280
            // 
            this.pbImgButton280.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton280.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton280.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton280.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton280.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton280.LanguageID = "";
            this.pbImgButton280.Location = new System.Drawing.Point(149, 253);
            this.pbImgButton280.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton280.Name = "pbImgButton280";
            this.pbImgButton280.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton280.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton280.TabIndex = 30;
            this.pbImgButton280.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton280.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton280.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton281
            // 
            this.pbImgButton281.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton281.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton281.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton281.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton281.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton281.LanguageID = "";
            this.pbImgButton281.Location = new System.Drawing.Point(1, 253);
            this.pbImgButton281.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton281.Name = "pbImgButton281";
            this.pbImgButton281.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton281.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton281.TabIndex = 29;
            this.pbImgButton281.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton281.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton281.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton282
            // 
            this.pbImgButton282.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton282.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton282.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton282.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton282.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton282.LanguageID = "";
            this.pbImgButton282.Location = new System.Drawing.Point(297, 127);
            this.pbImgButton282.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton282.Name = "pbImgButton282";
            this.pbImgButton282.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton282.Size = new System.Drawing.Size(148, 124);
            this.pbImgButton282.TabIndex = 28;
            this.pbImgButton282.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton282.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton282.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton283
            // 
            this.pbImgButton283.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton283.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton283.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton283.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton283.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton283.LanguageID = "";
            this.pbImgButton283.Location = new System.Drawing.Point(149, 127);
            this.pbImgButton283.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton283.Name = "pbImgButton283";
            this.pbImgButton283.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton283.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton283.TabIndex = 27;
            this.pbImgButton283.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton283.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton283.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton284
            // 
            this.pbImgButton284.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton284.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton284.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton284.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton284.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton284.LanguageID = "";
            this.pbImgButton284.Location = new System.Drawing.Point(1, 127);
            this.pbImgButton284.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton284.Name = "pbImgButton284";
            this.pbImgButton284.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton284.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton284.TabIndex = 26;
            this.pbImgButton284.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton284.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton284.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton285
            // 
            this.pbImgButton285.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton285.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton285.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton285.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton285.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton285.LanguageID = "";
            this.pbImgButton285.Location = new System.Drawing.Point(297, 1);
            this.pbImgButton285.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton285.Name = "pbImgButton285";
            this.pbImgButton285.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton285.Size = new System.Drawing.Size(148, 124);
            this.pbImgButton285.TabIndex = 25;
            this.pbImgButton285.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton285.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton285.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton286
            // 
            this.pbImgButton286.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton286.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton286.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton286.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton286.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton286.LanguageID = "";
            this.pbImgButton286.Location = new System.Drawing.Point(149, 1);
            this.pbImgButton286.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton286.Name = "pbImgButton286";
            this.pbImgButton286.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton286.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton286.TabIndex = 24;
            this.pbImgButton286.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton286.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton286.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // pbImgButton287
            // 
            this.pbImgButton287.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton287.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton287.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton287.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton287.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pbImgButton287.LanguageID = "";
            this.pbImgButton287.Location = new System.Drawing.Point(1, 1);
            this.pbImgButton287.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton287.Name = "pbImgButton287";
            this.pbImgButton287.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.pbImgButton287.Size = new System.Drawing.Size(146, 124);
            this.pbImgButton287.TabIndex = 23;
            this.pbImgButton287.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pbImgButton287.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton287.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettleDelListButton_MouseClick);
            // 
            // posLabel12
            // 
            this.posLabel12.AutoSize = true;
            this.posLabel12.BackColor = System.Drawing.Color.Transparent;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.White;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(9, 5);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(77, 14);
            this.posLabel12.TabIndex = 1;
            this.posLabel12.Text = "Button List";
            // 
            // pbTitleGroupBox33
            // 
            this.pbTitleGroupBox33.Controls.Add(this.tlpSettleDel);
            this.pbTitleGroupBox33.Controls.Add(this.posLabel13);
            this.pbTitleGroupBox33.DrawText = false;
            this.pbTitleGroupBox33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox33.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox33.IsPixel = false;
            this.pbTitleGroupBox33.Location = new System.Drawing.Point(6, 5);
            this.pbTitleGroupBox33.Name = "pbTitleGroupBox33";
            this.pbTitleGroupBox33.Radius = 0;
            this.pbTitleGroupBox33.Size = new System.Drawing.Size(451, 372);
        }
    }
}
