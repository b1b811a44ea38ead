namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON
    {
        private void InitializeComponentPart10()
        {
            this.pbImgButton114.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton114.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton114.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton114.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton114.LanguageID = "";
            this.pbImgButton114.Location = new System.Drawing.Point(1, 409);
            this.pbImgButton114.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton114.Name = "pbImgButton114";
            this.pbImgButton114.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton114.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton114.TabIndex = 40;
            this.pbImgButton114.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton114.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton114.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton113
            // 
            this.pbImgButton113.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton113.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton113.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton113.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton113.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton113.LanguageID = "";
            this.pbImgButton113.Location = new System.Drawing.Point(122, 409);
            this.pbImgButton113.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton113.Name = "pbImgButton113";
            this.pbImgButton113.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton113.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton113.TabIndex = 39;
            this.pbImgButton113.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton113.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton113.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton64
            // 
            this.pbImgButton64.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton64.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton64.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton64.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton64.LanguageID = "";
            this.pbImgButton64.Location = new System.Drawing.Point(1, 1);
            this.pbImgButton64.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton64.Name = "pbImgButton64";
            this.pbImgButton64.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton64.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton64.TabIndex = 21;
            this.pbImgButton64.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton64.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton64.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton65
            // 
            this.pbImgButton65.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton65.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton65.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton65.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton65.LanguageID = "";
            this.pbImgButton65.Location = new System.Drawing.Point(122, 1);
            this.pbImgButton65.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton65.Name = "pbImgButton65";
            this.pbImgButton65.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton65.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton65.TabIndex = 23;
            this.pbImgButton65.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton65.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton65.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton66
            // 
            this.pbImgButton66.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton66.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton66.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton66.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton66.LanguageID = "";
            this.pbImgButton66.Location = new System.Drawing.Point(1, 52);
            this.pbImgButton66.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton66.Name = "pbImgButton66";
            this.pbImgButton66.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton66.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton66.TabIndex = 22;
            this.pbImgButton66.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton66.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton66.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton67
            // 
            this.pbImgButton67.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton67.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton67.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton67.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton67.LanguageID = "";
            this.pbImgButton67.Location = new System.Drawing.Point(122, 52);
            this.pbImgButton67.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton67.Name = "pbImgButton67";
            this.pbImgButton67.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton67.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton67.TabIndex = 25;
            this.pbImgButton67.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton67.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton67.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton68
            // 
            this.pbImgButton68.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton68.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton68.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton68.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton68.LanguageID = "";
            this.pbImgButton68.Location = new System.Drawing.Point(1, 103);
            this.pbImgButton68.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton68.Name = "pbImgButton68";
            this.pbImgButton68.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton68.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton68.TabIndex = 24;
            this.pbImgButton68.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton68.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton68.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton69
            // 
            this.pbImgButton69.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton69.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton69.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton69.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton69.LanguageID = "";
            this.pbImgButton69.Location = new System.Drawing.Point(1, 154);
            this.pbImgButton69.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton69.Name = "pbImgButton69";
            this.pbImgButton69.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton69.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton69.TabIndex = 27;
            this.pbImgButton69.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton69.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton69.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton70
            // 
            this.pbImgButton70.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton70.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton70.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton70.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton70.LanguageID = "";
            this.pbImgButton70.Location = new System.Drawing.Point(122, 103);
            this.pbImgButton70.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton70.Name = "pbImgButton70";
            this.pbImgButton70.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton70.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton70.TabIndex = 26;
            this.pbImgButton70.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton70.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton70.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton71
            // 
            this.pbImgButton71.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton71.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton71.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton71.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton71.LanguageID = "";
            this.pbImgButton71.Location = new System.Drawing.Point(122, 154);
            this.pbImgButton71.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton71.Name = "pbImgButton71";
            this.pbImgButton71.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton71.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton71.TabIndex = 29;
            this.pbImgButton71.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton71.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton71.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton72
            // 
            this.pbImgButton72.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton72.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton72.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton72.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton72.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton72.LanguageID = "";
            this.pbImgButton72.Location = new System.Drawing.Point(1, 205);
            this.pbImgButton72.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton72.Name = "pbImgButton72";
            this.pbImgButton72.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton72.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton72.TabIndex = 28;
            this.pbImgButton72.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton72.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton72.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton73
            // 
            this.pbImgButton73.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton73.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton73.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton73.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton73.LanguageID = "";
            this.pbImgButton73.Location = new System.Drawing.Point(122, 205);
            this.pbImgButton73.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton73.Name = "pbImgButton73";
            this.pbImgButton73.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton73.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton73.TabIndex = 31;
            this.pbImgButton73.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton73.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton73.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton74
            // 
            this.pbImgButton74.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton74.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton74.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton74.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton74.LanguageID = "";
            this.pbImgButton74.Location = new System.Drawing.Point(1, 256);
            this.pbImgButton74.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton74.Name = "pbImgButton74";
            this.pbImgButton74.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton74.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton74.TabIndex = 32;
            this.pbImgButton74.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton74.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton74.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton75
            // 
            this.pbImgButton75.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton75.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton75.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton75.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton75.LanguageID = "";
            this.pbImgButton75.Location = new System.Drawing.Point(1, 307);
            this.pbImgButton75.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton75.Name = "pbImgButton75";
            this.pbImgButton75.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton75.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton75.TabIndex = 33;
            this.pbImgButton75.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton75.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton75.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton76
            // 
            this.pbImgButton76.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton76.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton76.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton76.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton76.LanguageID = "";
            this.pbImgButton76.Location = new System.Drawing.Point(1, 358);
            this.pbImgButton76.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton76.Name = "pbImgButton76";
            this.pbImgButton76.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton76.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton76.TabIndex = 34;
            this.pbImgButton76.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton76.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton76.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton77
            // 
            this.pbImgButton77.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton77.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton77.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton77.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton77.LanguageID = "";
            this.pbImgButton77.Location = new System.Drawing.Point(122, 256);
            this.pbImgButton77.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton77.Name = "pbImgButton77";
            this.pbImgButton77.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton77.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton77.TabIndex = 36;
            this.pbImgButton77.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton77.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton77.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton78
            // 
            this.pbImgButton78.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton78.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton78.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton78.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton78.LanguageID = "";
            this.pbImgButton78.Location = new System.Drawing.Point(122, 307);
            this.pbImgButton78.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton78.Name = "pbImgButton78";
            this.pbImgButton78.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton78.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton78.TabIndex = 37;
            this.pbImgButton78.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton78.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton78.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // pbImgButton79
            // 
            this.pbImgButton79.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton79.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton79.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton79.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton79.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton79.LanguageID = "";
            this.pbImgButton79.Location = new System.Drawing.Point(122, 358);
            this.pbImgButton79.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton79.Name = "pbImgButton79";
            this.pbImgButton79.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton79.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton79.TabIndex = 38;
            this.pbImgButton79.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton79.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton79.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderTListButton_MouseClick);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Export = false;
            this.label29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(9, 5);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(134, 14);
            this.label29.TabIndex = 1;
            this.label29.Text = "Function Button List";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage8.Controls.Add(this.pbTitleGroupBox22);
            this.tabPage8.Controls.Add(this.pbTitleGroupBox23);
            this.tabPage8.Controls.Add(this.flowLayoutPanel5);
            this.tabPage8.Controls.Add(this.pbTitleGroupBox24);
            this.tabPage8.Controls.Add(this.flowLayoutPanel7);
            this.tabPage8.Controls.Add(this.pbTitleGroupBox25);
            this.tabPage8.Controls.Add(this.pbTitleGroupBox26);
            this.tabPage8.Location = new System.Drawing.Point(4, 34);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(988, 526);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "Drive-Thru";
            // 
            // pbTitleGroupBox22
            // 
            this.pbTitleGroupBox22.Controls.Add(this.label33);
            this.pbTitleGroupBox22.Controls.Add(this.tlpOrderCList1);
            this.pbTitleGroupBox22.DrawText = false;
            this.pbTitleGroupBox22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox22.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox22.IsPixel = false;
            this.pbTitleGroupBox22.Location = new System.Drawing.Point(298, 260);
            this.pbTitleGroupBox22.Name = "pbTitleGroupBox22";
            this.pbTitleGroupBox22.Radius = 0;
            this.pbTitleGroupBox22.Size = new System.Drawing.Size(288, 263);
            this.pbTitleGroupBox22.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.pbTitleGroupBox22.StrokeSize = 0.09F;
            this.pbTitleGroupBox22.TabIndex = 41;
            this.pbTitleGroupBox22.TabStop = false;
            this.pbTitleGroupBox22.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.pbTitleGroupBox22.TitlePercent = 0.085F;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Export = false;
            this.label33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.IsFlexible = false;
            this.label33.Location = new System.Drawing.Point(9, 5);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(123, 14);
            this.label33.TabIndex = 1;
            this.label33.Text = "Tender Button List";
            // 
            // tlpOrderCList1
            // 
            this.tlpOrderCList1.ColumnCount = 2;
            this.tlpOrderCList1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderCList1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderCList1.Controls.Add(this.pbImgButton191, 1, 2);
            this.tlpOrderCList1.Controls.Add(this.pbImgButton192, 0, 2);
            this.tlpOrderCList1.Controls.Add(this.pbImgButton130, 1, 1);
            this.tlpOrderCList1.Controls.Add(this.pbImgButton131, 0, 1);
            this.tlpOrderCList1.Controls.Add(this.pbImgButton132, 1, 0);
            this.tlpOrderCList1.Controls.Add(this.pbImgButton133, 0, 0);
            this.tlpOrderCList1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpOrderCList1.Location = new System.Drawing.Point(3, 24);
            this.tlpOrderCList1.Name = "tlpOrderCList1";
            this.tlpOrderCList1.RowCount = 3;
            this.tlpOrderCList1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOrderCList1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOrderCList1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOrderCList1.Size = new System.Drawing.Size(282, 236);
            this.tlpOrderCList1.TabIndex = 3;
            // 
            // pbImgButton191
            // 
            this.pbImgButton191.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton191.BaseColor = System.Drawing.Color.DarkGray;
            this.pbImgButton191.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton191.Enabled = false;
            this.pbImgButton191.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton191.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton191.LanguageID = "";
            this.pbImgButton191.Location = new System.Drawing.Point(142, 157);
            this.pbImgButton191.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton191.Name = "pbImgButton191";
            this.pbImgButton191.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton191.Size = new System.Drawing.Size(139, 78);
            this.pbImgButton191.TabIndex = 29;
            this.pbImgButton191.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton191.TextPosition = new System.Drawing.Point(8, 8);
            // 
            // pbImgButton192
            // 
            this.pbImgButton192.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton192.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton192.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton192.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton192.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton192.LanguageID = "";
            this.pbImgButton192.Location = new System.Drawing.Point(1, 157);
            this.pbImgButton192.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton192.Name = "pbImgButton192";
            this.pbImgButton192.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton192.Size = new System.Drawing.Size(139, 78);
            this.pbImgButton192.TabIndex = 28;
            this.pbImgButton192.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton192.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton192.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCSListButton_MouseClick);
            // 
            // pbImgButton130
            // 
            this.pbImgButton130.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton130.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton130.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton130.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton130.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton130.LanguageID = "";
            this.pbImgButton130.Location = new System.Drawing.Point(142, 79);
            this.pbImgButton130.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton130.Name = "pbImgButton130";
            this.pbImgButton130.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton130.Size = new System.Drawing.Size(139, 76);
            this.pbImgButton130.TabIndex = 25;
            this.pbImgButton130.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton130.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton130.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCSListButton_MouseClick);
            // 
            // pbImgButton131
            // 
            this.pbImgButton131.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton131.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton131.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton131.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton131.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton131.LanguageID = "";
            this.pbImgButton131.Location = new System.Drawing.Point(1, 79);
            this.pbImgButton131.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton131.Name = "pbImgButton131";
            this.pbImgButton131.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton131.Size = new System.Drawing.Size(139, 76);
            this.pbImgButton131.TabIndex = 24;
            this.pbImgButton131.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton131.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton131.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCSListButton_MouseClick);
            // 
            // pbImgButton132
            // 
            this.pbImgButton132.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton132.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton132.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton132.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton132.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton132.LanguageID = "";
            this.pbImgButton132.Location = new System.Drawing.Point(142, 1);
            this.pbImgButton132.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton132.Name = "pbImgButton132";
            this.pbImgButton132.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton132.Size = new System.Drawing.Size(139, 76);
            this.pbImgButton132.TabIndex = 23;
            this.pbImgButton132.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton132.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton132.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCSListButton_MouseClick);
            // 
            // pbImgButton133
            // 
            this.pbImgButton133.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton133.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton133.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton133.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton133.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton133.LanguageID = "";
            this.pbImgButton133.Location = new System.Drawing.Point(1, 1);
            this.pbImgButton133.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton133.Name = "pbImgButton133";
            this.pbImgButton133.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton133.Size = new System.Drawing.Size(139, 76);
            this.pbImgButton133.TabIndex = 22;
            this.pbImgButton133.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton133.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton133.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCSListButton_MouseClick);
            // 
            // pbTitleGroupBox23
            // 
            this.pbTitleGroupBox23.Controls.Add(this.tlpOrderC2);
            this.pbTitleGroupBox23.Controls.Add(this.label40);
            this.pbTitleGroupBox23.DrawText = false;
            this.pbTitleGroupBox23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox23.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox23.IsPixel = false;
            this.pbTitleGroupBox23.Location = new System.Drawing.Point(4, 260);
            this.pbTitleGroupBox23.Name = "pbTitleGroupBox23";
            this.pbTitleGroupBox23.Radius = 0;
            this.pbTitleGroupBox23.Size = new System.Drawing.Size(288, 190);
            this.pbTitleGroupBox23.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.pbTitleGroupBox23.StrokeSize = 1F;
            this.pbTitleGroupBox23.TabIndex = 40;
            this.pbTitleGroupBox23.TabStop = false;
            this.pbTitleGroupBox23.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.pbTitleGroupBox23.TitlePercent = 0.12F;
            // 
            // tlpOrderC2
            // 
            this.tlpOrderC2.ColumnCount = 2;
            this.tlpOrderC2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderC2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderC2.Controls.Add(this.pbLineRadioButton37, 1, 1);
            this.tlpOrderC2.Controls.Add(this.pbLineRadioButton62, 0, 1);
            this.tlpOrderC2.Controls.Add(this.pbLineRadioButton63, 1, 0);
            this.tlpOrderC2.Controls.Add(this.pbLineRadioButton64, 0, 0);
            this.tlpOrderC2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpOrderC2.Location = new System.Drawing.Point(3, 24);
            this.tlpOrderC2.Name = "tlpOrderC2";
            this.tlpOrderC2.RowCount = 2;
            this.tlpOrderC2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderC2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderC2.Size = new System.Drawing.Size(282, 163);
            this.tlpOrderC2.TabIndex = 2;
            // 
            // pbLineRadioButton37
            // 
            this.pbLineRadioButton37.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton37.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton37.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton37.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton37.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton37.CheckedString = "Selected";
            this.pbLineRadioButton37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton37.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton37.LanguageID = "";
            this.pbLineRadioButton37.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton37.LineWidth = 1F;
            this.pbLineRadioButton37.Location = new System.Drawing.Point(142, 82);
            this.pbLineRadioButton37.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton37.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton37.Name = "pbLineRadioButton37";
            this.pbLineRadioButton37.Size = new System.Drawing.Size(139, 80);
            this.pbLineRadioButton37.TabIndex = 5;
            this.pbLineRadioButton37.TabStop = true;
            this.pbLineRadioButton37.Text = "pbLineRadioButton37";
            this.pbLineRadioButton37.UnCheckedString = "Empty";
            this.pbLineRadioButton37.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton62
            // 
            this.pbLineRadioButton62.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton62.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton62.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton62.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton62.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton62.CheckedString = "Selected";
            this.pbLineRadioButton62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton62.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton62.LanguageID = "";
            this.pbLineRadioButton62.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton62.LineWidth = 1F;
            this.pbLineRadioButton62.Location = new System.Drawing.Point(1, 82);
            this.pbLineRadioButton62.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton62.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton62.Name = "pbLineRadioButton62";
            this.pbLineRadioButton62.Size = new System.Drawing.Size(139, 80);
            this.pbLineRadioButton62.TabIndex = 4;
            this.pbLineRadioButton62.TabStop = true;
            this.pbLineRadioButton62.Text = "pbLineRadioButton62";
            this.pbLineRadioButton62.UnCheckedString = "Empty";
            this.pbLineRadioButton62.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton63
            // 
            this.pbLineRadioButton63.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton63.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton63.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton63.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton63.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton63.CheckedString = "Selected";
            this.pbLineRadioButton63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton63.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton63.LanguageID = "";
            this.pbLineRadioButton63.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton63.LineWidth = 1F;
            this.pbLineRadioButton63.Location = new System.Drawing.Point(142, 1);
            this.pbLineRadioButton63.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton63.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton63.Name = "pbLineRadioButton63";
            this.pbLineRadioButton63.Size = new System.Drawing.Size(139, 79);
            this.pbLineRadioButton63.TabIndex = 3;
            this.pbLineRadioButton63.TabStop = true;
            this.pbLineRadioButton63.Text = "pbLineRadioButton63";
            this.pbLineRadioButton63.UnCheckedString = "Empty";
            this.pbLineRadioButton63.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton64
            // 
            this.pbLineRadioButton64.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton64.CheckedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton64.CheckedLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(236)))));
            this.pbLineRadioButton64.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton64.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(23)))), ((int)(((byte)(155)))));
            this.pbLineRadioButton64.CheckedString = "Selected";
            this.pbLineRadioButton64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton64.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton64.LanguageID = "";
            this.pbLineRadioButton64.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton64.LineWidth = 1F;
            this.pbLineRadioButton64.Location = new System.Drawing.Point(1, 1);
            this.pbLineRadioButton64.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton64.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton64.Name = "pbLineRadioButton64";
            this.pbLineRadioButton64.Size = new System.Drawing.Size(139, 79);
            this.pbLineRadioButton64.TabIndex = 2;
            this.pbLineRadioButton64.TabStop = true;
            this.pbLineRadioButton64.Text = "pbLineRadioButton64";
            this.pbLineRadioButton64.UnCheckedString = "Empty";
            this.pbLineRadioButton64.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Export = false;
            this.label40.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.IsFlexible = false;
            this.label40.Location = new System.Drawing.Point(9, 5);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(105, 14);
            this.label40.TabIndex = 1;
            this.label40.Text = "Display - Tender";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.label41);
            this.flowLayoutPanel5.Controls.Add(this.label42);
            this.flowLayoutPanel5.Controls.Add(this.label43);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(7, 237);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(369, 21);
            this.flowLayoutPanel5.TabIndex = 39;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Export = false;
            this.label41.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.IsFlexible = false;
            this.label41.Location = new System.Drawing.Point(0, 1);
            this.label41.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(76, 16);
            this.label41.TabIndex = 23;
            this.label41.Tag = "1136";
            this.label41.Text = "Drive-Thru";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Export = false;
            this.label42.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.IsFlexible = false;
            this.label42.Location = new System.Drawing.Point(76, 1);
            this.label42.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(14, 18);
            this.label42.TabIndex = 24;
            this.label42.Tag = "";
            this.label42.Text = "-";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Export = false;
            this.label43.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.IsFlexible = false;
            this.label43.Location = new System.Drawing.Point(90, 1);
            this.label43.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(52, 16);
            this.label43.TabIndex = 25;
            this.label43.Tag = "1598";
            this.label43.Text = "Tender";
            // 
            // pbTitleGroupBox24
            // 
            this.pbTitleGroupBox24.Controls.Add(this.tlpOrderC0);
            this.pbTitleGroupBox24.Controls.Add(this.label44);
            this.pbTitleGroupBox24.DrawText = false;
            this.pbTitleGroupBox24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox24.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox24.IsPixel = false;
            this.pbTitleGroupBox24.Location = new System.Drawing.Point(4, 25);
            this.pbTitleGroupBox24.Name = "pbTitleGroupBox24";
            this.pbTitleGroupBox24.Radius = 0;
            this.pbTitleGroupBox24.Size = new System.Drawing.Size(706, 89);
            this.pbTitleGroupBox24.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox24.StrokeSize = 1F;
            this.pbTitleGroupBox24.TabIndex = 38;
            this.pbTitleGroupBox24.TabStop = false;
            this.pbTitleGroupBox24.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox24.TitlePercent = 0.26F;
            // 
            // tlpOrderC0
            // 
            this.tlpOrderC0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpOrderC0.BackColor = System.Drawing.Color.Transparent;
            this.tlpOrderC0.ColumnCount = 10;
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton65, 9, 0);
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton66, 8, 0);
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton67, 7, 0);
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton95, 6, 0);
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton96, 5, 0);
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton97, 4, 0);
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton98, 3, 0);
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton119, 2, 0);
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton120, 1, 0);
            this.tlpOrderC0.Controls.Add(this.pbLineRadioButton121, 0, 0);
        }
    }
}
