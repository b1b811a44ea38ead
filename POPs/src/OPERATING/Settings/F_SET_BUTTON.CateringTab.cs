/*
 * Sets layout and click wiring for button grids, then builds the Catering tab's tender list and
 * display choices.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using System.Drawing.Drawing2D;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.GroupBoxs;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON : POSForm
    {
        #region 初始化方法

        /// <summary>
        /// Begins midway through pbImgButton137's setup, so every control used here must already
        /// exist.
        /// </summary>
        private void InitializeComponentPart12()
        {
            this.pbImgButton137.Location = new System.Drawing.Point(122, 52);
            this.pbImgButton137.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton137.Name = "pbImgButton137";
            this.pbImgButton137.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton137.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton137.TabIndex = 39;
            this.pbImgButton137.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton137.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton137.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton138
            // 
            this.pbImgButton138.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton138.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton138.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton138.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton138.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton138.LanguageID = "";
            this.pbImgButton138.Location = new System.Drawing.Point(1, 103);
            this.pbImgButton138.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton138.Name = "pbImgButton138";
            this.pbImgButton138.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton138.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton138.TabIndex = 21;
            this.pbImgButton138.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton138.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton138.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton139
            // 
            this.pbImgButton139.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton139.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton139.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton139.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton139.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton139.LanguageID = "";
            this.pbImgButton139.Location = new System.Drawing.Point(122, 103);
            this.pbImgButton139.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton139.Name = "pbImgButton139";
            this.pbImgButton139.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton139.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton139.TabIndex = 23;
            this.pbImgButton139.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton139.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton139.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton140
            // 
            this.pbImgButton140.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton140.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton140.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton140.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton140.LanguageID = "";
            this.pbImgButton140.Location = new System.Drawing.Point(1, 154);
            this.pbImgButton140.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton140.Name = "pbImgButton140";
            this.pbImgButton140.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton140.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton140.TabIndex = 22;
            this.pbImgButton140.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton140.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton140.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton141
            // 
            this.pbImgButton141.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton141.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton141.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton141.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton141.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton141.LanguageID = "";
            this.pbImgButton141.Location = new System.Drawing.Point(122, 154);
            this.pbImgButton141.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton141.Name = "pbImgButton141";
            this.pbImgButton141.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton141.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton141.TabIndex = 25;
            this.pbImgButton141.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton141.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton141.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton142
            // 
            this.pbImgButton142.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton142.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton142.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton142.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton142.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton142.LanguageID = "";
            this.pbImgButton142.Location = new System.Drawing.Point(1, 205);
            this.pbImgButton142.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton142.Name = "pbImgButton142";
            this.pbImgButton142.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton142.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton142.TabIndex = 24;
            this.pbImgButton142.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton142.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton142.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton143
            // 
            this.pbImgButton143.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton143.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton143.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton143.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton143.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton143.LanguageID = "";
            this.pbImgButton143.Location = new System.Drawing.Point(122, 205);
            this.pbImgButton143.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton143.Name = "pbImgButton143";
            this.pbImgButton143.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton143.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton143.TabIndex = 27;
            this.pbImgButton143.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton143.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton143.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton144
            // 
            this.pbImgButton144.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton144.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton144.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton144.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton144.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton144.LanguageID = "";
            this.pbImgButton144.Location = new System.Drawing.Point(1, 256);
            this.pbImgButton144.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton144.Name = "pbImgButton144";
            this.pbImgButton144.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton144.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton144.TabIndex = 26;
            this.pbImgButton144.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton144.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton144.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton145
            // 
            this.pbImgButton145.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton145.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton145.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton145.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton145.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton145.LanguageID = "";
            this.pbImgButton145.Location = new System.Drawing.Point(122, 256);
            this.pbImgButton145.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton145.Name = "pbImgButton145";
            this.pbImgButton145.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton145.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton145.TabIndex = 29;
            this.pbImgButton145.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton145.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton145.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton146
            // 
            this.pbImgButton146.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton146.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton146.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton146.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton146.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton146.LanguageID = "";
            this.pbImgButton146.Location = new System.Drawing.Point(1, 307);
            this.pbImgButton146.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton146.Name = "pbImgButton146";
            this.pbImgButton146.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton146.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton146.TabIndex = 28;
            this.pbImgButton146.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton146.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton146.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton147
            // 
            this.pbImgButton147.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton147.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton147.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton147.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton147.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton147.LanguageID = "";
            this.pbImgButton147.Location = new System.Drawing.Point(122, 307);
            this.pbImgButton147.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton147.Name = "pbImgButton147";
            this.pbImgButton147.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton147.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton147.TabIndex = 31;
            this.pbImgButton147.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton147.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton147.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton148
            // 
            this.pbImgButton148.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton148.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton148.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton148.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton148.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton148.LanguageID = "";
            this.pbImgButton148.Location = new System.Drawing.Point(1, 358);
            this.pbImgButton148.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton148.Name = "pbImgButton148";
            this.pbImgButton148.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton148.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton148.TabIndex = 32;
            this.pbImgButton148.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton148.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton148.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton149
            // 
            this.pbImgButton149.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton149.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton149.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton149.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton149.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton149.LanguageID = "";
            this.pbImgButton149.Location = new System.Drawing.Point(122, 358);
            this.pbImgButton149.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton149.Name = "pbImgButton149";
            this.pbImgButton149.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton149.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton149.TabIndex = 33;
            this.pbImgButton149.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton149.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton149.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton150
            // 
            this.pbImgButton150.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton150.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton150.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton150.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton150.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton150.LanguageID = "";
            this.pbImgButton150.Location = new System.Drawing.Point(1, 409);
            this.pbImgButton150.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton150.Name = "pbImgButton150";
            this.pbImgButton150.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton150.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton150.TabIndex = 34;
            this.pbImgButton150.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton150.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton150.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton151
            // 
            this.pbImgButton151.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton151.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton151.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton151.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton151.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton151.LanguageID = "";
            this.pbImgButton151.Location = new System.Drawing.Point(122, 409);
            this.pbImgButton151.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton151.Name = "pbImgButton151";
            this.pbImgButton151.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton151.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton151.TabIndex = 36;
            this.pbImgButton151.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton151.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton151.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton152
            // 
            this.pbImgButton152.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton152.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton152.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton152.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton152.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton152.LanguageID = "";
            this.pbImgButton152.Location = new System.Drawing.Point(1, 460);
            this.pbImgButton152.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton152.Name = "pbImgButton152";
            this.pbImgButton152.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton152.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton152.TabIndex = 37;
            this.pbImgButton152.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton152.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton152.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton153
            // 
            this.pbImgButton153.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton153.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton153.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton153.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton153.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton153.LanguageID = "";
            this.pbImgButton153.Location = new System.Drawing.Point(122, 460);
            this.pbImgButton153.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton153.Name = "pbImgButton153";
            this.pbImgButton153.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton153.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton153.TabIndex = 38;
            this.pbImgButton153.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton153.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton153.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton234
            // 
            this.pbImgButton234.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton234.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton234.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton234.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton234.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton234.LanguageID = "";
            this.pbImgButton234.Location = new System.Drawing.Point(1, 511);
            this.pbImgButton234.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton234.Name = "pbImgButton234";
            this.pbImgButton234.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton234.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton234.TabIndex = 43;
            this.pbImgButton234.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton234.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton234.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton235
            // 
            this.pbImgButton235.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton235.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton235.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton235.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton235.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton235.LanguageID = "";
            this.pbImgButton235.Location = new System.Drawing.Point(122, 511);
            this.pbImgButton235.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton235.Name = "pbImgButton235";
            this.pbImgButton235.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton235.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton235.TabIndex = 44;
            this.pbImgButton235.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton235.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton235.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton236
            // 
            this.pbImgButton236.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton236.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton236.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton236.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton236.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton236.LanguageID = "";
            this.pbImgButton236.Location = new System.Drawing.Point(1, 562);
            this.pbImgButton236.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton236.Name = "pbImgButton236";
            this.pbImgButton236.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton236.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton236.TabIndex = 45;
            this.pbImgButton236.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton236.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton236.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // pbImgButton237
            // 
            this.pbImgButton237.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton237.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton237.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton237.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton237.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton237.LanguageID = "";
            this.pbImgButton237.Location = new System.Drawing.Point(122, 562);
            this.pbImgButton237.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton237.Name = "pbImgButton237";
            this.pbImgButton237.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton237.Size = new System.Drawing.Size(119, 49);
            this.pbImgButton237.TabIndex = 46;
            this.pbImgButton237.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton237.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton237.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderCListButton_MouseClick);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Export = false;
            this.label49.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.White;
            this.label49.IsFlexible = false;
            this.label49.Location = new System.Drawing.Point(9, 5);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(134, 14);
            this.label49.TabIndex = 1;
            this.label49.Text = "Function Button List";
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage9.Controls.Add(this.pbTitleGroupBox27);
            this.tabPage9.Controls.Add(this.pbTitleGroupBox28);
            this.tabPage9.Controls.Add(this.flowLayoutPanel8);
            this.tabPage9.Controls.Add(this.pbTitleGroupBox29);
            this.tabPage9.Controls.Add(this.flowLayoutPanel9);
            this.tabPage9.Controls.Add(this.pbTitleGroupBox30);
            this.tabPage9.Controls.Add(this.pbTitleGroupBox31);
            this.tabPage9.Location = new System.Drawing.Point(4, 34);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(988, 526);
            this.tabPage9.TabIndex = 4;
            this.tabPage9.Text = "Catering";
            // 
            // pbTitleGroupBox27
            // 
            this.pbTitleGroupBox27.Controls.Add(this.posLabel1);
            this.pbTitleGroupBox27.Controls.Add(this.tlpOrderAList1);
            this.pbTitleGroupBox27.DrawText = false;
            this.pbTitleGroupBox27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox27.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox27.IsPixel = false;
            this.pbTitleGroupBox27.Location = new System.Drawing.Point(298, 260);
            this.pbTitleGroupBox27.Name = "pbTitleGroupBox27";
            this.pbTitleGroupBox27.Radius = 0;
            this.pbTitleGroupBox27.Size = new System.Drawing.Size(288, 263);
            this.pbTitleGroupBox27.StrokeColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.pbTitleGroupBox27.StrokeSize = 0.09F;
            this.pbTitleGroupBox27.TabIndex = 48;
            this.pbTitleGroupBox27.TabStop = false;
            this.pbTitleGroupBox27.TitleColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.pbTitleGroupBox27.TitlePercent = 0.085F;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.White;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(9, 5);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(123, 14);
            this.posLabel1.TabIndex = 1;
            this.posLabel1.Text = "Tender Button List";
            // 
            // tlpOrderAList1
            // 
            this.tlpOrderAList1.ColumnCount = 2;
            this.tlpOrderAList1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderAList1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderAList1.Controls.Add(this.pbImgButton208, 1, 2);
            this.tlpOrderAList1.Controls.Add(this.pbImgButton209, 0, 2);
            this.tlpOrderAList1.Controls.Add(this.pbImgButton210, 1, 1);
            this.tlpOrderAList1.Controls.Add(this.pbImgButton211, 0, 1);
            this.tlpOrderAList1.Controls.Add(this.pbImgButton212, 1, 0);
            this.tlpOrderAList1.Controls.Add(this.pbImgButton213, 0, 0);
            this.tlpOrderAList1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpOrderAList1.Location = new System.Drawing.Point(3, 24);
            this.tlpOrderAList1.Name = "tlpOrderAList1";
            this.tlpOrderAList1.RowCount = 3;
            this.tlpOrderAList1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOrderAList1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOrderAList1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOrderAList1.Size = new System.Drawing.Size(282, 236);
            this.tlpOrderAList1.TabIndex = 3;
            // 
            // pbImgButton208
            // 
            this.pbImgButton208.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton208.BaseColor = System.Drawing.Color.DarkGray;
            this.pbImgButton208.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton208.Enabled = false;
            this.pbImgButton208.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton208.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton208.LanguageID = "";
            this.pbImgButton208.Location = new System.Drawing.Point(142, 157);
            this.pbImgButton208.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton208.Name = "pbImgButton208";
            this.pbImgButton208.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton208.Size = new System.Drawing.Size(139, 78);
            this.pbImgButton208.TabIndex = 29;
            this.pbImgButton208.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton208.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton208.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderASListButton_MouseClick);
            // 
            // pbImgButton209
            // 
            this.pbImgButton209.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton209.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton209.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton209.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton209.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton209.LanguageID = "";
            this.pbImgButton209.Location = new System.Drawing.Point(1, 157);
            this.pbImgButton209.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton209.Name = "pbImgButton209";
            this.pbImgButton209.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton209.Size = new System.Drawing.Size(139, 78);
            this.pbImgButton209.TabIndex = 28;
            this.pbImgButton209.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton209.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton209.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderASListButton_MouseClick);
            // 
            // pbImgButton210
            // 
            this.pbImgButton210.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton210.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton210.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton210.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton210.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton210.LanguageID = "";
            this.pbImgButton210.Location = new System.Drawing.Point(142, 79);
            this.pbImgButton210.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton210.Name = "pbImgButton210";
            this.pbImgButton210.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton210.Size = new System.Drawing.Size(139, 76);
            this.pbImgButton210.TabIndex = 25;
            this.pbImgButton210.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton210.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton210.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderASListButton_MouseClick);
            // 
            // pbImgButton211
            // 
            this.pbImgButton211.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton211.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton211.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton211.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton211.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton211.LanguageID = "";
            this.pbImgButton211.Location = new System.Drawing.Point(1, 79);
            this.pbImgButton211.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton211.Name = "pbImgButton211";
            this.pbImgButton211.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton211.Size = new System.Drawing.Size(139, 76);
            this.pbImgButton211.TabIndex = 24;
            this.pbImgButton211.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton211.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton211.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderASListButton_MouseClick);
            // 
            // pbImgButton212
            // 
            this.pbImgButton212.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton212.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton212.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton212.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton212.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton212.LanguageID = "";
            this.pbImgButton212.Location = new System.Drawing.Point(142, 1);
            this.pbImgButton212.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton212.Name = "pbImgButton212";
            this.pbImgButton212.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton212.Size = new System.Drawing.Size(139, 76);
            this.pbImgButton212.TabIndex = 23;
            this.pbImgButton212.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton212.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton212.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderASListButton_MouseClick);
            // 
            // pbImgButton213
            // 
            this.pbImgButton213.BackColor = System.Drawing.Color.Transparent;
            this.pbImgButton213.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.pbImgButton213.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImgButton213.ForeColor = System.Drawing.Color.Black;
            this.pbImgButton213.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton213.LanguageID = "";
            this.pbImgButton213.Location = new System.Drawing.Point(1, 1);
            this.pbImgButton213.Margin = new System.Windows.Forms.Padding(1);
            this.pbImgButton213.Name = "pbImgButton213";
            this.pbImgButton213.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pbImgButton213.Size = new System.Drawing.Size(139, 76);
            this.pbImgButton213.TabIndex = 22;
            this.pbImgButton213.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton213.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton213.MouseClick += new System.Windows.Forms.MouseEventHandler(this.orderASListButton_MouseClick);
            // 
            // pbTitleGroupBox28
            // 
            this.pbTitleGroupBox28.Controls.Add(this.tlpOrderA2);
            this.pbTitleGroupBox28.Controls.Add(this.posLabel2);
            this.pbTitleGroupBox28.DrawText = false;
            this.pbTitleGroupBox28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox28.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox28.IsPixel = false;
            this.pbTitleGroupBox28.Location = new System.Drawing.Point(4, 260);
            this.pbTitleGroupBox28.Name = "pbTitleGroupBox28";
            this.pbTitleGroupBox28.Radius = 0;
            this.pbTitleGroupBox28.Size = new System.Drawing.Size(288, 190);
            this.pbTitleGroupBox28.StrokeColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.pbTitleGroupBox28.StrokeSize = 1F;
            this.pbTitleGroupBox28.TabIndex = 47;
            this.pbTitleGroupBox28.TabStop = false;
            this.pbTitleGroupBox28.TitleColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.pbTitleGroupBox28.TitlePercent = 0.12F;
            // 
            // tlpOrderA2
            // 
            this.tlpOrderA2.ColumnCount = 2;
            this.tlpOrderA2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderA2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderA2.Controls.Add(this.pbLineRadioButton154, 1, 1);
            this.tlpOrderA2.Controls.Add(this.pbLineRadioButton155, 0, 1);
            this.tlpOrderA2.Controls.Add(this.pbLineRadioButton156, 1, 0);
            this.tlpOrderA2.Controls.Add(this.pbLineRadioButton157, 0, 0);
            this.tlpOrderA2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpOrderA2.Location = new System.Drawing.Point(3, 24);
            this.tlpOrderA2.Name = "tlpOrderA2";
            this.tlpOrderA2.RowCount = 2;
            this.tlpOrderA2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderA2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderA2.Size = new System.Drawing.Size(282, 163);
            this.tlpOrderA2.TabIndex = 2;
            // 
            // pbLineRadioButton154
            // 
            this.pbLineRadioButton154.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton154.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton154.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton154.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton154.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton154.CheckedString = "Selected";
            this.pbLineRadioButton154.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton154.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton154.LanguageID = "";
            this.pbLineRadioButton154.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton154.LineWidth = 1F;
            this.pbLineRadioButton154.Location = new System.Drawing.Point(142, 82);
            this.pbLineRadioButton154.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton154.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton154.Name = "pbLineRadioButton154";
            this.pbLineRadioButton154.Size = new System.Drawing.Size(139, 80);
            this.pbLineRadioButton154.TabIndex = 5;
            this.pbLineRadioButton154.TabStop = true;
            this.pbLineRadioButton154.Text = "pbLineRadioButton154";
            this.pbLineRadioButton154.UnCheckedString = "Empty";
            this.pbLineRadioButton154.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton155
            // 
            this.pbLineRadioButton155.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton155.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton155.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton155.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton155.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton155.CheckedString = "Selected";
            this.pbLineRadioButton155.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton155.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton155.LanguageID = "";
            this.pbLineRadioButton155.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton155.LineWidth = 1F;
            this.pbLineRadioButton155.Location = new System.Drawing.Point(1, 82);
            this.pbLineRadioButton155.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton155.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton155.Name = "pbLineRadioButton155";
            this.pbLineRadioButton155.Size = new System.Drawing.Size(139, 80);
            this.pbLineRadioButton155.TabIndex = 4;
            this.pbLineRadioButton155.TabStop = true;
            this.pbLineRadioButton155.Text = "pbLineRadioButton155";
            this.pbLineRadioButton155.UnCheckedString = "Empty";
            this.pbLineRadioButton155.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton156
            // 
            this.pbLineRadioButton156.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton156.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton156.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton156.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton156.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton156.CheckedString = "Selected";
            this.pbLineRadioButton156.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton156.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton156.LanguageID = "";
            this.pbLineRadioButton156.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton156.LineWidth = 1F;
            this.pbLineRadioButton156.Location = new System.Drawing.Point(142, 1);
            this.pbLineRadioButton156.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton156.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton156.Name = "pbLineRadioButton156";
            this.pbLineRadioButton156.Size = new System.Drawing.Size(139, 79);
            this.pbLineRadioButton156.TabIndex = 3;
            this.pbLineRadioButton156.TabStop = true;
            this.pbLineRadioButton156.Text = "pbLineRadioButton156";
            this.pbLineRadioButton156.UnCheckedString = "Empty";
            this.pbLineRadioButton156.UseVisualStyleBackColor = true;
            // 
            // pbLineRadioButton157
            // 
            this.pbLineRadioButton157.BackColor = System.Drawing.Color.Transparent;
            this.pbLineRadioButton157.CheckedForeColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton157.CheckedLineColor = System.Drawing.Color.FromArgb(0, 118, 236);
            this.pbLineRadioButton157.CheckedLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pbLineRadioButton157.CheckedMouseEnterColor = System.Drawing.Color.FromArgb(0, 23, 155);
            this.pbLineRadioButton157.CheckedString = "Selected";
            this.pbLineRadioButton157.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLineRadioButton157.ForeColor = System.Drawing.Color.White;
            this.pbLineRadioButton157.LanguageID = "";
            this.pbLineRadioButton157.LineColor = System.Drawing.Color.White;
            this.pbLineRadioButton157.LineWidth = 1F;
            this.pbLineRadioButton157.Location = new System.Drawing.Point(1, 1);
            this.pbLineRadioButton157.Margin = new System.Windows.Forms.Padding(1);
            this.pbLineRadioButton157.MouseEnterColor = System.Drawing.Color.DarkGray;
            this.pbLineRadioButton157.Name = "pbLineRadioButton157";
            this.pbLineRadioButton157.Size = new System.Drawing.Size(139, 79);
            this.pbLineRadioButton157.TabIndex = 2;
            this.pbLineRadioButton157.TabStop = true;
            this.pbLineRadioButton157.Text = "pbLineRadioButton157";
            this.pbLineRadioButton157.UnCheckedString = "Empty";
            this.pbLineRadioButton157.UseVisualStyleBackColor = true;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.BackColor = System.Drawing.Color.Transparent;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.White;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(9, 5);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(105, 14);
            this.posLabel2.TabIndex = 1;
            this.posLabel2.Text = "Display - Tender";
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.posLabel3);
            this.flowLayoutPanel8.Controls.Add(this.posLabel4);
            this.flowLayoutPanel8.Controls.Add(this.posLabel5);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(7, 237);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(369, 21);
            this.flowLayoutPanel8.TabIndex = 46;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(0, 1);
            this.posLabel3.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(62, 16);
            this.posLabel3.TabIndex = 23;
            this.posLabel3.Tag = "6660";
            this.posLabel3.Text = "Catering";
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(62, 1);
            this.posLabel4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(14, 18);
            this.posLabel4.TabIndex = 24;
            this.posLabel4.Tag = "";
            this.posLabel4.Text = "-";
        }

        #endregion
    }
}
