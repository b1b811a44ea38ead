namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON : ZENMETOR.Util.POSForm
    {
        private void InitializeComponentPart5()
        {
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTableList.Size = new System.Drawing.Size(420, 552);
            this.tlpTableList.TabIndex = 15;
            // 
            // pbImgButton108
            // 
            this.pbImgButton108.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton108.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton108.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton108.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton108.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton108.LanguageID = "";
            this.pbImgButton108.Location = new System.Drawing.Point(211, 507);
            this.pbImgButton108.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton108.Name = "pbImgButton108";
            this.pbImgButton108.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton108.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton108.TabIndex = 45;
            this.pbImgButton108.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton108.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton108.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton107
            // 
            this.pbImgButton107.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton107.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton107.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton107.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton107.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton107.LanguageID = "";
            this.pbImgButton107.Location = new System.Drawing.Point(211, 461);
            this.pbImgButton107.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton107.Name = "pbImgButton107";
            this.pbImgButton107.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton107.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton107.TabIndex = 44;
            this.pbImgButton107.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton107.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton107.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton106
            // 
            this.pbImgButton106.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton106.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton106.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton106.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton106.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton106.LanguageID = "";
            this.pbImgButton106.Location = new System.Drawing.Point(211, 415);
            this.pbImgButton106.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton106.Name = "pbImgButton106";
            this.pbImgButton106.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton106.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton106.TabIndex = 43;
            this.pbImgButton106.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton106.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton106.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton105
            // 
            this.pbImgButton105.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton105.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton105.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton105.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton105.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton105.LanguageID = "";
            this.pbImgButton105.Location = new System.Drawing.Point(211, 369);
            this.pbImgButton105.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton105.Name = "pbImgButton105";
            this.pbImgButton105.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton105.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton105.TabIndex = 42;
            this.pbImgButton105.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton105.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton105.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton104
            // 
            this.pbImgButton104.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton104.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton104.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton104.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton104.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton104.LanguageID = "";
            this.pbImgButton104.Location = new System.Drawing.Point(211, 323);
            this.pbImgButton104.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton104.Name = "pbImgButton104";
            this.pbImgButton104.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton104.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton104.TabIndex = 41;
            this.pbImgButton104.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton104.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton104.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton103
            // 
            this.pbImgButton103.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton103.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton103.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton103.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton103.LanguageID = "";
            this.pbImgButton103.Location = new System.Drawing.Point(211, 277);
            this.pbImgButton103.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton103.Name = "pbImgButton103";
            this.pbImgButton103.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton103.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton103.TabIndex = 40;
            this.pbImgButton103.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton103.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton103.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton102
            // 
            this.pbImgButton102.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton102.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton102.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton102.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton102.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton102.LanguageID = "";
            this.pbImgButton102.Location = new System.Drawing.Point(211, 231);
            this.pbImgButton102.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton102.Name = "pbImgButton102";
            this.pbImgButton102.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton102.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton102.TabIndex = 39;
            this.pbImgButton102.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton102.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton102.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton101
            // 
            this.pbImgButton101.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton101.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton101.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton101.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton101.LanguageID = "";
            this.pbImgButton101.Location = new System.Drawing.Point(211, 185);
            this.pbImgButton101.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton101.Name = "pbImgButton101";
            this.pbImgButton101.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton101.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton101.TabIndex = 38;
            this.pbImgButton101.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton101.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton101.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton83
            // 
            this.pbImgButton83.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton83.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton83.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton83.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton83.LanguageID = "";
            this.pbImgButton83.Location = new System.Drawing.Point(211, 139);
            this.pbImgButton83.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton83.Name = "pbImgButton83";
            this.pbImgButton83.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton83.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton83.TabIndex = 37;
            this.pbImgButton83.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton83.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton83.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton82
            // 
            this.pbImgButton82.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton82.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton82.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton82.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton82.LanguageID = "";
            this.pbImgButton82.Location = new System.Drawing.Point(211, 93);
            this.pbImgButton82.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton82.Name = "pbImgButton82";
            this.pbImgButton82.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton82.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton82.TabIndex = 36;
            this.pbImgButton82.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton82.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton82.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton81
            // 
            this.pbImgButton81.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton81.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton81.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton81.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton81.LanguageID = "";
            this.pbImgButton81.Location = new System.Drawing.Point(211, 47);
            this.pbImgButton81.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton81.Name = "pbImgButton81";
            this.pbImgButton81.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton81.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton81.TabIndex = 35;
            this.pbImgButton81.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton81.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton81.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton80
            // 
            this.pbImgButton80.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton80.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton80.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton80.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton80.LanguageID = "";
            this.pbImgButton80.Location = new System.Drawing.Point(211, 1);
            this.pbImgButton80.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton80.Name = "pbImgButton80";
            this.pbImgButton80.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton80.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton80.TabIndex = 34;
            this.pbImgButton80.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton80.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton80.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton31
            // 
            this.pbImgButton31.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton31.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton31.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton31.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton31.LanguageID = "";
            this.pbImgButton31.Location = new System.Drawing.Point(1, 461);
            this.pbImgButton31.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton31.Name = "pbImgButton31";
            this.pbImgButton31.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton31.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton31.TabIndex = 33;
            this.pbImgButton31.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton31.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton30
            // 
            this.pbImgButton30.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton30.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton30.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton30.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton30.LanguageID = "";
            this.pbImgButton30.Location = new System.Drawing.Point(1, 415);
            this.pbImgButton30.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton30.Name = "pbImgButton30";
            this.pbImgButton30.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton30.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton30.TabIndex = 32;
            this.pbImgButton30.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton30.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton30.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton29
            // 
            this.pbImgButton29.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton29.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton29.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton29.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton29.LanguageID = "";
            this.pbImgButton29.Location = new System.Drawing.Point(1, 369);
            this.pbImgButton29.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton29.Name = "pbImgButton29";
            this.pbImgButton29.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton29.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton29.TabIndex = 31;
            this.pbImgButton29.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton29.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton28
            // 
            this.pbImgButton28.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton28.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton28.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton28.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton28.LanguageID = "";
            this.pbImgButton28.Location = new System.Drawing.Point(1, 323);
            this.pbImgButton28.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton28.Name = "pbImgButton28";
            this.pbImgButton28.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton28.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton28.TabIndex = 30;
            this.pbImgButton28.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton28.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton27
            // 
            this.pbImgButton27.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton27.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton27.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton27.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton27.LanguageID = "";
            this.pbImgButton27.Location = new System.Drawing.Point(1, 277);
            this.pbImgButton27.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton27.Name = "pbImgButton27";
            this.pbImgButton27.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton27.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton27.TabIndex = 29;
            this.pbImgButton27.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton27.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton26
            // 
            this.pbImgButton26.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton26.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton26.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton26.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton26.LanguageID = "";
            this.pbImgButton26.Location = new System.Drawing.Point(1, 231);
            this.pbImgButton26.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton26.Name = "pbImgButton26";
            this.pbImgButton26.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton26.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton26.TabIndex = 28;
            this.pbImgButton26.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton26.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton25
            // 
            this.pbImgButton25.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton25.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton25.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton25.LanguageID = "";
            this.pbImgButton25.Location = new System.Drawing.Point(1, 185);
            this.pbImgButton25.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton25.Name = "pbImgButton25";
            this.pbImgButton25.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton25.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton25.TabIndex = 27;
            this.pbImgButton25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton25.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton24
            // 
            this.pbImgButton24.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton24.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton24.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton24.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton24.LanguageID = "";
            this.pbImgButton24.Location = new System.Drawing.Point(1, 139);
            this.pbImgButton24.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton24.Name = "pbImgButton24";
            this.pbImgButton24.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton24.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton24.TabIndex = 26;
            this.pbImgButton24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton24.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton23
            // 
            this.pbImgButton23.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton23.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton23.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton23.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton23.LanguageID = "";
            this.pbImgButton23.Location = new System.Drawing.Point(1, 93);
            this.pbImgButton23.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton23.Name = "pbImgButton23";
            this.pbImgButton23.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton23.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton23.TabIndex = 25;
            this.pbImgButton23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton23.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton22
            // 
            this.pbImgButton22.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton22.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton22.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton22.LanguageID = "";
            this.pbImgButton22.Location = new System.Drawing.Point(1, 47);
            this.pbImgButton22.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton22.Name = "pbImgButton22";
            this.pbImgButton22.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton22.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton22.TabIndex = 24;
            this.pbImgButton22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton22.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton21
            // 
            this.pbImgButton21.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton21.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton21.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton21.LanguageID = "";
            this.pbImgButton21.Location = new System.Drawing.Point(1, 507);
            this.pbImgButton21.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton21.Name = "pbImgButton21";
            this.pbImgButton21.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton21.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton21.TabIndex = 23;
            this.pbImgButton21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton21.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // pbImgButton10
            // 
            this.pbImgButton10.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton10.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton10.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton10.LanguageID = "";
            this.pbImgButton10.Location = new System.Drawing.Point(1, 1);
            this.pbImgButton10.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton10.Name = "pbImgButton10";
            this.pbImgButton10.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton10.Size = new System.Drawing.Size(208, 44);
            this.pbImgButton10.TabIndex = 22;
            this.pbImgButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton10.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableListButton_MouseClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(9, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "Button List";
            // 
            // pbTitleGroupBox4
            // 
            this.pbTitleGroupBox4.Controls.Add(this.tlpTable);
            this.pbTitleGroupBox4.Controls.Add(this.label4);
            this.pbTitleGroupBox4.DrawText = false;
            this.pbTitleGroupBox4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox4.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox4.IsPixel = false;
            this.pbTitleGroupBox4.Location = new System.Drawing.Point(6, 5);
            this.pbTitleGroupBox4.Name = "pbTitleGroupBox4";
            this.pbTitleGroupBox4.Radius = 0;
            this.pbTitleGroupBox4.Size = new System.Drawing.Size(346, 579);
            this.pbTitleGroupBox4.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox4.StrokeSize = 1F;
            this.pbTitleGroupBox4.TabIndex = 19;
            this.pbTitleGroupBox4.TabStop = false;
            this.pbTitleGroupBox4.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox4.TitlePercent = 0.039F;
            // 
            // tlpTable
            // 
            this.tlpTable.ColumnCount = 1;
            this.tlpTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTable.Controls.Add(this.pbLineRadioButton28, 0, 11);
            this.tlpTable.Controls.Add(this.pbLineRadioButton27, 0, 10);
            this.tlpTable.Controls.Add(this.pbLineRadioButton26, 0, 9);
            this.tlpTable.Controls.Add(this.pbLineRadioButton25, 0, 8);
            this.tlpTable.Controls.Add(this.pbLineRadioButton24, 0, 7);
            this.tlpTable.Controls.Add(this.pbLineRadioButton23, 0, 6);
            this.tlpTable.Controls.Add(this.pbLineRadioButton22, 0, 5);
            this.tlpTable.Controls.Add(this.pbLineRadioButton21, 0, 4);
            this.tlpTable.Controls.Add(this.pbLineRadioButton20, 0, 3);
            this.tlpTable.Controls.Add(this.pbLineRadioButton19, 0, 2);
            this.tlpTable.Controls.Add(this.pbLineRadioButton18, 0, 1);
            this.tlpTable.Controls.Add(this.pbLineRadioButton5, 0, 0);
            this.tlpTable.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpTable.Location = new System.Drawing.Point(3, 24);
            this.tlpTable.Name = "tlpTable";
            this.tlpTable.RowCount = 12;
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpTable.Size = new System.Drawing.Size(340, 552);
            this.tlpTable.TabIndex = 2;
            // 
            // pbLineRadioButton28
            // 
            this.pbLineRadioButton28.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton28.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton28.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton28.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton28.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton28.CheckedString = "Selected";
            this.pbLineRadioButton28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton28.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton28.LanguageID = "";
            this.pbLineRadioButton28.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton28.LineWidth = 1.4F;
            this.pbLineRadioButton28.Location = new System.Drawing.Point(1, 507);
            this.pbLineRadioButton28.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton28.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton28.Name = "pbLineRadioButton28";
            this.pbLineRadioButton28.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton28.TabIndex = 34;
            this.pbLineRadioButton28.Text = "pbLineRadioButton28";
            this.pbLineRadioButton28.UnCheckedString = "Empty";
            this.pbLineRadioButton28.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton27
            // 
            this.pbLineRadioButton27.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton27.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton27.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton27.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton27.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton27.CheckedString = "Selected";
            this.pbLineRadioButton27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton27.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton27.LanguageID = "";
            this.pbLineRadioButton27.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton27.LineWidth = 1.4F;
            this.pbLineRadioButton27.Location = new System.Drawing.Point(1, 461);
            this.pbLineRadioButton27.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton27.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton27.Name = "pbLineRadioButton27";
            this.pbLineRadioButton27.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton27.TabIndex = 33;
            this.pbLineRadioButton27.Text = "pbLineRadioButton27";
            this.pbLineRadioButton27.UnCheckedString = "Empty";
            this.pbLineRadioButton27.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton26
            // 
            this.pbLineRadioButton26.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton26.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton26.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton26.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton26.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton26.CheckedString = "Selected";
            this.pbLineRadioButton26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton26.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton26.LanguageID = "";
            this.pbLineRadioButton26.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton26.LineWidth = 1.4F;
            this.pbLineRadioButton26.Location = new System.Drawing.Point(1, 415);
            this.pbLineRadioButton26.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton26.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton26.Name = "pbLineRadioButton26";
            this.pbLineRadioButton26.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton26.TabIndex = 32;
            this.pbLineRadioButton26.Text = "pbLineRadioButton26";
            this.pbLineRadioButton26.UnCheckedString = "Empty";
            this.pbLineRadioButton26.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton25
            // 
            this.pbLineRadioButton25.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton25.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton25.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton25.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton25.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton25.CheckedString = "Selected";
            this.pbLineRadioButton25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton25.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton25.LanguageID = "";
            this.pbLineRadioButton25.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton25.LineWidth = 1.4F;
            this.pbLineRadioButton25.Location = new System.Drawing.Point(1, 369);
            this.pbLineRadioButton25.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton25.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton25.Name = "pbLineRadioButton25";
            this.pbLineRadioButton25.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton25.TabIndex = 31;
            this.pbLineRadioButton25.Text = "pbLineRadioButton25";
            this.pbLineRadioButton25.UnCheckedString = "Empty";
            this.pbLineRadioButton25.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton24
            // 
            this.pbLineRadioButton24.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton24.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton24.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton24.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton24.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton24.CheckedString = "Selected";
            this.pbLineRadioButton24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton24.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton24.LanguageID = "";
            this.pbLineRadioButton24.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton24.LineWidth = 1.4F;
            this.pbLineRadioButton24.Location = new System.Drawing.Point(1, 323);
            this.pbLineRadioButton24.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton24.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton24.Name = "pbLineRadioButton24";
            this.pbLineRadioButton24.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton24.TabIndex = 30;
            this.pbLineRadioButton24.Text = "pbLineRadioButton24";
            this.pbLineRadioButton24.UnCheckedString = "Empty";
            this.pbLineRadioButton24.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton23
            // 
            this.pbLineRadioButton23.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton23.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton23.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton23.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton23.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton23.CheckedString = "Selected";
            this.pbLineRadioButton23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton23.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton23.LanguageID = "";
            this.pbLineRadioButton23.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton23.LineWidth = 1.4F;
            this.pbLineRadioButton23.Location = new System.Drawing.Point(1, 277);
            this.pbLineRadioButton23.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton23.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton23.Name = "pbLineRadioButton23";
            this.pbLineRadioButton23.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton23.TabIndex = 29;
            this.pbLineRadioButton23.Text = "pbLineRadioButton23";
            this.pbLineRadioButton23.UnCheckedString = "Empty";
            this.pbLineRadioButton23.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton22
            // 
            this.pbLineRadioButton22.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton22.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton22.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton22.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton22.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton22.CheckedString = "Selected";
            this.pbLineRadioButton22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton22.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton22.LanguageID = "";
            this.pbLineRadioButton22.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton22.LineWidth = 1.4F;
            this.pbLineRadioButton22.Location = new System.Drawing.Point(1, 231);
            this.pbLineRadioButton22.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton22.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton22.Name = "pbLineRadioButton22";
            this.pbLineRadioButton22.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton22.TabIndex = 28;
            this.pbLineRadioButton22.Text = "pbLineRadioButton22";
            this.pbLineRadioButton22.UnCheckedString = "Empty";
            this.pbLineRadioButton22.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton21
            // 
            this.pbLineRadioButton21.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton21.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton21.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton21.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton21.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton21.CheckedString = "Selected";
            this.pbLineRadioButton21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton21.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton21.LanguageID = "";
            this.pbLineRadioButton21.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton21.LineWidth = 1.4F;
            this.pbLineRadioButton21.Location = new System.Drawing.Point(1, 185);
            this.pbLineRadioButton21.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton21.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton21.Name = "pbLineRadioButton21";
            this.pbLineRadioButton21.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton21.TabIndex = 27;
            this.pbLineRadioButton21.Text = "pbLineRadioButton21";
            this.pbLineRadioButton21.UnCheckedString = "Empty";
            this.pbLineRadioButton21.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton20
            // 
            this.pbLineRadioButton20.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton20.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton20.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton20.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton20.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton20.CheckedString = "Selected";
            this.pbLineRadioButton20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton20.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton20.LanguageID = "";
            this.pbLineRadioButton20.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton20.LineWidth = 1.4F;
            this.pbLineRadioButton20.Location = new System.Drawing.Point(1, 139);
            this.pbLineRadioButton20.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton20.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton20.Name = "pbLineRadioButton20";
            this.pbLineRadioButton20.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton20.TabIndex = 26;
            this.pbLineRadioButton20.Text = "pbLineRadioButton20";
            this.pbLineRadioButton20.UnCheckedString = "Empty";
            this.pbLineRadioButton20.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton19
            // 
            this.pbLineRadioButton19.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton19.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton19.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton19.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton19.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton19.CheckedString = "Selected";
            this.pbLineRadioButton19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton19.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton19.LanguageID = "";
            this.pbLineRadioButton19.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton19.LineWidth = 1.4F;
            this.pbLineRadioButton19.Location = new System.Drawing.Point(1, 93);
            this.pbLineRadioButton19.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton19.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton19.Name = "pbLineRadioButton19";
            this.pbLineRadioButton19.Size = new System.Drawing.Size(338, 44);
            this.pbLineRadioButton19.TabIndex = 25;
            this.pbLineRadioButton19.Text = "pbLineRadioButton19";
            this.pbLineRadioButton19.UnCheckedString = "Empty";
        }
    }
}
