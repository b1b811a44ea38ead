/*
 * Lays out the form's type buttons, paging buttons and a disabled 4-by-6 grid of drag-enabled
 * modifier buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ZENMETOR.Util;
using Models;
using RENRAVEL.CustomControl;

namespace POPs.OPERATING.Settings

{
    public partial class F_SET_MODIFIER_GROUPS : POSForm

    {

        /// <summary>
        /// Each grid button sends clicks to one shared handler, and each shown type button sends
        /// clicks to another.
        /// </summary>
        private void InitializeComponentPart3()

        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MODIFIER_GROUPS));

            btnADDTYPE3.MouseDown += btnModifier_MouseDown;

            btnADDTYPE3.MouseMove += btnModifier_MouseMove;

            btnADDTYPE3.MouseUp += btnModifier_MouseUp;

            //

            // btnADDTYPE2

            //

            this.btnADDTYPE2.AllowDrop = true;

            this.btnADDTYPE2.BackColor = System.Drawing.Color.Transparent;

            btnADDTYPE2.BaseColor = System.Drawing.Color.White;

            btnADDTYPE2.BottomHeight = 10;

            this.btnADDTYPE2.Location = new System.Drawing.Point(0, 138);

            btnADDTYPE2.MenuImage = null;

            btnADDTYPE2.MenuImagePath = "";

            btnADDTYPE2.MenuName = "";

            btnADDTYPE2.MenuPrice = "";

            this.btnADDTYPE2.Name = "btnADDTYPE2";

            this.btnADDTYPE2.Size = new System.Drawing.Size(87, 69);

            this.btnADDTYPE2.TabIndex = 9;

            this.btnADDTYPE2.Click += new System.EventHandler(this.btnADDTYPE1_Click);

            btnADDTYPE2.DragDrop += btnModifier_DragDrop;

            btnADDTYPE2.DragEnter += btnModifier_DragEnter;

            btnADDTYPE2.DragLeave += btnModifier_DragLeave;

            btnADDTYPE2.MouseDown += btnModifier_MouseDown;

            btnADDTYPE2.MouseMove += btnModifier_MouseMove;

            btnADDTYPE2.MouseUp += btnModifier_MouseUp;

            //

            // btnADDTYPE1

            //

            this.btnADDTYPE1.AllowDrop = true;

            this.btnADDTYPE1.BackColor = System.Drawing.Color.Transparent;

            btnADDTYPE1.BaseColor = System.Drawing.Color.White;

            btnADDTYPE1.BottomHeight = 10;

            this.btnADDTYPE1.Location = new System.Drawing.Point(0, 70);

            btnADDTYPE1.MenuImage = null;

            btnADDTYPE1.MenuImagePath = "";

            btnADDTYPE1.MenuName = "";

            btnADDTYPE1.MenuPrice = "";

            this.btnADDTYPE1.Name = "btnADDTYPE1";

            this.btnADDTYPE1.Size = new System.Drawing.Size(87, 69);

            this.btnADDTYPE1.TabIndex = 6;

            this.btnADDTYPE1.Click += new System.EventHandler(this.btnADDTYPE1_Click);

            btnADDTYPE1.DragDrop += btnModifier_DragDrop;

            btnADDTYPE1.DragEnter += btnModifier_DragEnter;

            btnADDTYPE1.DragLeave += btnModifier_DragLeave;

            btnADDTYPE1.MouseDown += btnModifier_MouseDown;

            btnADDTYPE1.MouseMove += btnModifier_MouseMove;

            btnADDTYPE1.MouseUp += btnModifier_MouseUp;

            //

            // btnADDTYPE0

            //

            this.btnADDTYPE0.AllowDrop = true;

            this.btnADDTYPE0.BackColor = System.Drawing.Color.Transparent;

            btnADDTYPE0.BaseColor = System.Drawing.Color.White;

            btnADDTYPE0.BottomHeight = 10;

            this.btnADDTYPE0.Location = new System.Drawing.Point(0, 2);

            btnADDTYPE0.MenuImage = null;

            btnADDTYPE0.MenuImagePath = "";

            btnADDTYPE0.MenuName = "";

            btnADDTYPE0.MenuPrice = "";

            this.btnADDTYPE0.Name = "btnADDTYPE0";

            this.btnADDTYPE0.Size = new System.Drawing.Size(87, 69);

            this.btnADDTYPE0.TabIndex = 8;

            this.btnADDTYPE0.Click += new System.EventHandler(this.btnADDTYPE1_Click);

            btnADDTYPE0.DragDrop += btnModifier_DragDrop;

            btnADDTYPE0.DragEnter += btnModifier_DragEnter;

            btnADDTYPE0.DragLeave += btnModifier_DragLeave;

            btnADDTYPE0.MouseDown += btnModifier_MouseDown;

            btnADDTYPE0.MouseMove += btnModifier_MouseMove;

            btnADDTYPE0.MouseUp += btnModifier_MouseUp;



            //

            // btnmoditemNext

            //

            btnmoditemNext.AllowDrop = true;

            btnmoditemNext.BackColor = Color.Transparent;

            btnmoditemNext.BackgroundImage = ((Image)(resources.GetObject("btnmoditemNext.BackgroundImage")));

            btnmoditemNext.BackgroundImageLayout = ImageLayout.Stretch;

            btnmoditemNext.DisableForeColor = Color.DimGray;

            btnmoditemNext.DisableImage = null;

            btnmoditemNext.LanguageID = "";

            btnmoditemNext.Location = new System.Drawing.Point(390, 650);

            btnmoditemNext.Margin = new Padding(0);

            btnmoditemNext.MouseDownForeColor = System.Drawing.Color.White;

            btnmoditemNext.MouseDownImage = ((Image)(resources.GetObject("btnmoditemNext.MouseDownImage")));

            btnmoditemNext.Name = "btnmoditemNext";

            btnmoditemNext.Size = new System.Drawing.Size(226, 45);

            btnmoditemNext.TabIndex = 17;

            btnmoditemNext.TextAlign = ContentAlignment.MiddleCenter;

            btnmoditemNext.Click += new System.EventHandler(this.btnmoditemNext_Click);

            btnmoditemNext.DragEnter += btnNextGroup_DragEnter;

            //

            // btnmoditemPrev

            //

            btnmoditemPrev.AllowDrop = true;

            btnmoditemPrev.BackColor = Color.Transparent;

            btnmoditemPrev.BackgroundImage = ((Image)(resources.GetObject("btnmoditemPrev.BackgroundImage")));

            btnmoditemPrev.BackgroundImageLayout = ImageLayout.Stretch;

            btnmoditemPrev.DisableForeColor = Color.DimGray;

            btnmoditemPrev.DisableImage = null;

            btnmoditemPrev.LanguageID = "";

            btnmoditemPrev.Location = new System.Drawing.Point(159, 650);

            btnmoditemPrev.Margin = new Padding(0);

            btnmoditemPrev.MouseDownForeColor = System.Drawing.Color.White;

            btnmoditemPrev.MouseDownImage = ((Image)(resources.GetObject("btnmoditemPrev.MouseDownImage")));

            btnmoditemPrev.Name = "btnmoditemPrev";

            btnmoditemPrev.Size = new System.Drawing.Size(226, 45);

            btnmoditemPrev.TabIndex = 16;

            btnmoditemPrev.TextAlign = ContentAlignment.MiddleCenter;

            btnmoditemPrev.Click += new System.EventHandler(this.btnmoditemPrev_Click);

            btnmoditemPrev.DragEnter += btnNextGroup_DragEnter;
            //

            // tbPanel_modItem

            //

            tbPanel_modItem.BackColor = System.Drawing.Color.White;

            tbPanel_modItem.ColumnCount = 4;



            tbPanel_modItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));

            tbPanel_modItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));

            tbPanel_modItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));

            tbPanel_modItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));

            tbPanel_modItem.Controls.Add(poschkButton21, 0, 5);

            tbPanel_modItem.Controls.Add(poschkButton20, 0, 5);

            tbPanel_modItem.Controls.Add(poschkButton23, 0, 5);

            tbPanel_modItem.Controls.Add(poschkButton22, 0, 5);

            tbPanel_modItem.Controls.Add(poschkButton0, 0, 0);

            tbPanel_modItem.Controls.Add(poschkButton1, 1, 0);

            tbPanel_modItem.Controls.Add(poschkButton2, 2, 0);

            tbPanel_modItem.Controls.Add(poschkButton3, 3, 0);

            tbPanel_modItem.Controls.Add(poschkButton4, 0, 1);

            tbPanel_modItem.Controls.Add(poschkButton5, 1, 1);

            tbPanel_modItem.Controls.Add(poschkButton6, 2, 1);

            tbPanel_modItem.Controls.Add(poschkButton7, 3, 1);

            tbPanel_modItem.Controls.Add(poschkButton8, 0, 2);

            tbPanel_modItem.Controls.Add(poschkButton9, 1, 2);

            tbPanel_modItem.Controls.Add(poschkButton10, 2, 2);

            tbPanel_modItem.Controls.Add(poschkButton11, 3, 2);

            tbPanel_modItem.Controls.Add(poschkButton12, 0, 3);

            tbPanel_modItem.Controls.Add(poschkButton13, 1, 3);

            tbPanel_modItem.Controls.Add(poschkButton14, 2, 3);

            tbPanel_modItem.Controls.Add(poschkButton15, 3, 3);

            tbPanel_modItem.Controls.Add(poschkButton16, 0, 4);

            tbPanel_modItem.Controls.Add(poschkButton17, 1, 4);

            tbPanel_modItem.Controls.Add(poschkButton18, 2, 4);

            tbPanel_modItem.Controls.Add(poschkButton19, 3, 4);

            tbPanel_modItem.Enabled = false;

            tbPanel_modItem.Location = new System.Drawing.Point(158, 47);

            tbPanel_modItem.Name = "tbPanel_modItem";

            tbPanel_modItem.RowCount = 6;

            tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66166f));

            tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.67167f));

            tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66166f));

            tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.67167f));

            tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66166f));

            tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.67167f));

            tbPanel_modItem.Size = new System.Drawing.Size(456, 599);

            tbPanel_modItem.TabIndex = 3;

            //

            // poschkButton21

            //

            this.poschkButton21.AllowDrop = true;

            this.poschkButton21.BackColor = System.Drawing.Color.Transparent;

            poschkButton21.BaseColor = System.Drawing.Color.White;

            poschkButton21.BottomHeight = 38;

            this.poschkButton21.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton21.Location = new System.Drawing.Point(115, 496);

            this.poschkButton21.Margin = new System.Windows.Forms.Padding(1);

            poschkButton21.MenuImage = null;

            poschkButton21.MenuImagePath = "";

            poschkButton21.MenuName = "";

            poschkButton21.MenuPrice = "";

            this.poschkButton21.Name = "poschkButton21";

            this.poschkButton21.Size = new System.Drawing.Size(112, 102);

            this.poschkButton21.TabIndex = 56;

            this.poschkButton21.Text = "pMenuButton24";

            this.poschkButton21.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton21.DragDrop += btnModifier_DragDrop;

            poschkButton21.DragEnter += btnModifier_DragEnter;

            poschkButton21.DragLeave += btnModifier_DragLeave;

            poschkButton21.MouseDown += btnModifier_MouseDown;

            poschkButton21.MouseMove += btnModifier_MouseMove;

            poschkButton21.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton20

            //

            this.poschkButton20.AllowDrop = true;

            this.poschkButton20.BackColor = System.Drawing.Color.Transparent;

            poschkButton20.BaseColor = System.Drawing.Color.White;

            poschkButton20.BottomHeight = 38;

            this.poschkButton20.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton20.Location = new System.Drawing.Point(1, 496);

            this.poschkButton20.Margin = new System.Windows.Forms.Padding(1);

            poschkButton20.MenuImage = null;

            poschkButton20.MenuImagePath = "";

            poschkButton20.MenuName = "";

            poschkButton20.MenuPrice = "";

            this.poschkButton20.Name = "poschkButton20";

            this.poschkButton20.Size = new System.Drawing.Size(112, 102);

            this.poschkButton20.TabIndex = 55;

            this.poschkButton20.Text = "pMenuButton23";

            this.poschkButton20.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton20.DragDrop += btnModifier_DragDrop;

            poschkButton20.DragEnter += btnModifier_DragEnter;

            poschkButton20.DragLeave += btnModifier_DragLeave;

            poschkButton20.MouseDown += btnModifier_MouseDown;

            poschkButton20.MouseMove += btnModifier_MouseMove;

            poschkButton20.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton23

            //

            this.poschkButton23.AllowDrop = true;

            this.poschkButton23.BackColor = System.Drawing.Color.Transparent;

            poschkButton23.BaseColor = System.Drawing.Color.White;

            poschkButton23.BottomHeight = 38;

            this.poschkButton23.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton23.Location = new System.Drawing.Point(343, 496);

            this.poschkButton23.Margin = new System.Windows.Forms.Padding(1);

            poschkButton23.MenuImage = null;

            poschkButton23.MenuImagePath = "";

            poschkButton23.MenuName = "";

            poschkButton23.MenuPrice = "";

            this.poschkButton23.Name = "poschkButton23";

            this.poschkButton23.Size = new System.Drawing.Size(112, 102);

            this.poschkButton23.TabIndex = 54;

            this.poschkButton23.Text = "pMenuButton22";

            this.poschkButton23.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton23.DragDrop += btnModifier_DragDrop;

            poschkButton23.DragEnter += btnModifier_DragEnter;

            poschkButton23.DragLeave += btnModifier_DragLeave;

            poschkButton23.MouseDown += btnModifier_MouseDown;

            poschkButton23.MouseMove += btnModifier_MouseMove;

            poschkButton23.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton22

            //

            this.poschkButton22.AllowDrop = true;

            this.poschkButton22.BackColor = System.Drawing.Color.Transparent;

            poschkButton22.BaseColor = System.Drawing.Color.White;

            poschkButton22.BottomHeight = 38;

            this.poschkButton22.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton22.Location = new System.Drawing.Point(229, 496);

            this.poschkButton22.Margin = new System.Windows.Forms.Padding(1);

            poschkButton22.MenuImage = null;

            poschkButton22.MenuImagePath = "";

            poschkButton22.MenuName = "";

            poschkButton22.MenuPrice = "";

            this.poschkButton22.Name = "poschkButton22";

            this.poschkButton22.Size = new System.Drawing.Size(112, 102);

            this.poschkButton22.TabIndex = 53;

            this.poschkButton22.Text = "pMenuButton21";

            this.poschkButton22.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton22.DragDrop += btnModifier_DragDrop;

            poschkButton22.DragEnter += btnModifier_DragEnter;

            poschkButton22.DragLeave += btnModifier_DragLeave;

            poschkButton22.MouseDown += btnModifier_MouseDown;

            poschkButton22.MouseMove += btnModifier_MouseMove;

            poschkButton22.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton0

            //

            this.poschkButton0.AllowDrop = true;

            this.poschkButton0.BackColor = System.Drawing.Color.Transparent;

            poschkButton0.BaseColor = System.Drawing.Color.White;

            poschkButton0.BottomHeight = 38;

            this.poschkButton0.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton0.Location = new System.Drawing.Point(1, 1);

            this.poschkButton0.Margin = new System.Windows.Forms.Padding(1);

            poschkButton0.MenuImage = null;

            poschkButton0.MenuImagePath = "";

            poschkButton0.MenuName = "";

            poschkButton0.MenuPrice = "";

            this.poschkButton0.Name = "poschkButton0";

            this.poschkButton0.Size = new System.Drawing.Size(112, 97);

            this.poschkButton0.TabIndex = 33;

            this.poschkButton0.Text = "pMenuButton1";

            this.poschkButton0.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton0.DragDrop += btnModifier_DragDrop;

            poschkButton0.DragEnter += btnModifier_DragEnter;

            poschkButton0.DragLeave += btnModifier_DragLeave;

            poschkButton0.MouseDown += btnModifier_MouseDown;

            poschkButton0.MouseMove += btnModifier_MouseMove;

            poschkButton0.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton1

            //

            this.poschkButton1.AllowDrop = true;

            this.poschkButton1.BackColor = System.Drawing.Color.Transparent;

            poschkButton1.BaseColor = System.Drawing.Color.White;

            poschkButton1.BottomHeight = 38;

            this.poschkButton1.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton1.Location = new System.Drawing.Point(115, 1);

            this.poschkButton1.Margin = new System.Windows.Forms.Padding(1);

            poschkButton1.MenuImage = null;

            poschkButton1.MenuImagePath = "";

            poschkButton1.MenuName = "";

            poschkButton1.MenuPrice = "";

            this.poschkButton1.Name = "poschkButton1";

            this.poschkButton1.Size = new System.Drawing.Size(112, 97);

            this.poschkButton1.TabIndex = 36;

            this.poschkButton1.Text = "pMenuButton4";

            this.poschkButton1.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton1.DragDrop += btnModifier_DragDrop;

            poschkButton1.DragEnter += btnModifier_DragEnter;

            poschkButton1.DragLeave += btnModifier_DragLeave;

            poschkButton1.MouseDown += btnModifier_MouseDown;

            poschkButton1.MouseMove += btnModifier_MouseMove;

            poschkButton1.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton2

            //

            this.poschkButton2.AllowDrop = true;

            this.poschkButton2.BackColor = System.Drawing.Color.Transparent;

            poschkButton2.BaseColor = System.Drawing.Color.White;

            poschkButton2.BottomHeight = 38;

            this.poschkButton2.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton2.Location = new System.Drawing.Point(229, 1);

            this.poschkButton2.Margin = new System.Windows.Forms.Padding(1);

            poschkButton2.MenuImage = null;

            poschkButton2.MenuImagePath = "";

            poschkButton2.MenuName = "";

            poschkButton2.MenuPrice = "";

            this.poschkButton2.Name = "poschkButton2";

            this.poschkButton2.Size = new System.Drawing.Size(112, 97);

            this.poschkButton2.TabIndex = 34;

            this.poschkButton2.Text = "pMenuButton2";

            this.poschkButton2.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton2.DragDrop += btnModifier_DragDrop;

            poschkButton2.DragEnter += btnModifier_DragEnter;

            poschkButton2.DragLeave += btnModifier_DragLeave;

            poschkButton2.MouseDown += btnModifier_MouseDown;

            poschkButton2.MouseMove += btnModifier_MouseMove;

            poschkButton2.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton3

            //

            this.poschkButton3.AllowDrop = true;

            this.poschkButton3.BackColor = System.Drawing.Color.Transparent;

            poschkButton3.BaseColor = System.Drawing.Color.White;

            poschkButton3.BottomHeight = 38;

            this.poschkButton3.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton3.Location = new System.Drawing.Point(343, 1);

            this.poschkButton3.Margin = new System.Windows.Forms.Padding(1);

            poschkButton3.MenuImage = null;

            poschkButton3.MenuImagePath = "";

            poschkButton3.MenuName = "";

            poschkButton3.MenuPrice = "";

            this.poschkButton3.Name = "poschkButton3";

            this.poschkButton3.Size = new System.Drawing.Size(112, 97);

            this.poschkButton3.TabIndex = 35;

            this.poschkButton3.Text = "pMenuButton3";

            this.poschkButton3.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton3.DragDrop += btnModifier_DragDrop;

            poschkButton3.DragEnter += btnModifier_DragEnter;

            poschkButton3.DragLeave += btnModifier_DragLeave;

            poschkButton3.MouseDown += btnModifier_MouseDown;

            poschkButton3.MouseMove += btnModifier_MouseMove;

            poschkButton3.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton4

            //

            this.poschkButton4.AllowDrop = true;

            this.poschkButton4.BackColor = System.Drawing.Color.Transparent;

            poschkButton4.BaseColor = System.Drawing.Color.White;

            poschkButton4.BottomHeight = 38;

            this.poschkButton4.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton4.Location = new System.Drawing.Point(1, 100);

            this.poschkButton4.Margin = new System.Windows.Forms.Padding(1);

            poschkButton4.MenuImage = null;

            poschkButton4.MenuImagePath = "";

            poschkButton4.MenuName = "";

            poschkButton4.MenuPrice = "";

            this.poschkButton4.Name = "poschkButton4";

            this.poschkButton4.Size = new System.Drawing.Size(112, 97);

            this.poschkButton4.TabIndex = 37;

            this.poschkButton4.Text = "pMenuButton5";

            this.poschkButton4.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton4.DragDrop += btnModifier_DragDrop;

            poschkButton4.DragEnter += btnModifier_DragEnter;

            poschkButton4.DragLeave += btnModifier_DragLeave;

            poschkButton4.MouseDown += btnModifier_MouseDown;

            poschkButton4.MouseMove += btnModifier_MouseMove;

            poschkButton4.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton5

            //

            this.poschkButton5.AllowDrop = true;

            this.poschkButton5.BackColor = System.Drawing.Color.Transparent;

            poschkButton5.BaseColor = System.Drawing.Color.White;

            poschkButton5.BottomHeight = 38;

            this.poschkButton5.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton5.Location = new System.Drawing.Point(115, 100);

            this.poschkButton5.Margin = new System.Windows.Forms.Padding(1);

            poschkButton5.MenuImage = null;

            poschkButton5.MenuImagePath = "";

            poschkButton5.MenuName = "";

            poschkButton5.MenuPrice = "";

            this.poschkButton5.Name = "poschkButton5";

            this.poschkButton5.Size = new System.Drawing.Size(112, 97);

            this.poschkButton5.TabIndex = 41;

            this.poschkButton5.Text = "pMenuButton9";

            this.poschkButton5.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton5.DragDrop += btnModifier_DragDrop;

            poschkButton5.DragEnter += btnModifier_DragEnter;

            poschkButton5.DragLeave += btnModifier_DragLeave;

            poschkButton5.MouseDown += btnModifier_MouseDown;

            poschkButton5.MouseMove += btnModifier_MouseMove;

            poschkButton5.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton6

            //

            this.poschkButton6.AllowDrop = true;

            this.poschkButton6.BackColor = System.Drawing.Color.Transparent;

            poschkButton6.BaseColor = System.Drawing.Color.White;

            poschkButton6.BottomHeight = 38;

            this.poschkButton6.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton6.Location = new System.Drawing.Point(229, 100);

            this.poschkButton6.Margin = new System.Windows.Forms.Padding(1);

            poschkButton6.MenuImage = null;

            poschkButton6.MenuImagePath = "";

            poschkButton6.MenuName = "";

            poschkButton6.MenuPrice = "";

            this.poschkButton6.Name = "poschkButton6";

            this.poschkButton6.Size = new System.Drawing.Size(112, 97);

            this.poschkButton6.TabIndex = 39;

            this.poschkButton6.Text = "pMenuButton7";

            this.poschkButton6.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton6.DragDrop += btnModifier_DragDrop;

            poschkButton6.DragEnter += btnModifier_DragEnter;

            poschkButton6.DragLeave += btnModifier_DragLeave;

            poschkButton6.MouseDown += btnModifier_MouseDown;

            poschkButton6.MouseMove += btnModifier_MouseMove;

            poschkButton6.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton7

            //

            this.poschkButton7.AllowDrop = true;

            this.poschkButton7.BackColor = System.Drawing.Color.Transparent;

            poschkButton7.BaseColor = System.Drawing.Color.White;

            poschkButton7.BottomHeight = 38;

            this.poschkButton7.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton7.Location = new System.Drawing.Point(343, 100);

            this.poschkButton7.Margin = new System.Windows.Forms.Padding(1);

            poschkButton7.MenuImage = null;

            poschkButton7.MenuImagePath = "";

            poschkButton7.MenuName = "";

            poschkButton7.MenuPrice = "";

            this.poschkButton7.Name = "poschkButton7";

            this.poschkButton7.Size = new System.Drawing.Size(112, 97);

            this.poschkButton7.TabIndex = 38;

            this.poschkButton7.Text = "pMenuButton6";

            this.poschkButton7.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton7.DragDrop += btnModifier_DragDrop;

            poschkButton7.DragEnter += btnModifier_DragEnter;

            poschkButton7.DragLeave += btnModifier_DragLeave;

            poschkButton7.MouseDown += btnModifier_MouseDown;

            poschkButton7.MouseMove += btnModifier_MouseMove;

            poschkButton7.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton8

            //

            this.poschkButton8.AllowDrop = true;

            this.poschkButton8.BackColor = System.Drawing.Color.Transparent;

            poschkButton8.BaseColor = System.Drawing.Color.White;

            poschkButton8.BottomHeight = 38;

            this.poschkButton8.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton8.Location = new System.Drawing.Point(1, 199);

            this.poschkButton8.Margin = new System.Windows.Forms.Padding(1);

            poschkButton8.MenuImage = null;

            poschkButton8.MenuImagePath = "";

            poschkButton8.MenuName = "";

            poschkButton8.MenuPrice = "";

            this.poschkButton8.Name = "poschkButton8";

            this.poschkButton8.Size = new System.Drawing.Size(112, 97);

            this.poschkButton8.TabIndex = 44;

            this.poschkButton8.Text = "pMenuButton12";

            this.poschkButton8.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton8.DragDrop += btnModifier_DragDrop;

            poschkButton8.DragEnter += btnModifier_DragEnter;

            poschkButton8.DragLeave += btnModifier_DragLeave;

            poschkButton8.MouseDown += btnModifier_MouseDown;

            poschkButton8.MouseMove += btnModifier_MouseMove;

            poschkButton8.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton9

            //

            this.poschkButton9.AllowDrop = true;

            this.poschkButton9.BackColor = System.Drawing.Color.Transparent;

            poschkButton9.BaseColor = System.Drawing.Color.White;

            poschkButton9.BottomHeight = 38;

            this.poschkButton9.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton9.Location = new System.Drawing.Point(115, 199);

            this.poschkButton9.Margin = new System.Windows.Forms.Padding(1);

            poschkButton9.MenuImage = null;

            poschkButton9.MenuImagePath = "";

            poschkButton9.MenuName = "";

            poschkButton9.MenuPrice = "";

            this.poschkButton9.Name = "poschkButton9";

            this.poschkButton9.Size = new System.Drawing.Size(112, 97);

            this.poschkButton9.TabIndex = 43;

            this.poschkButton9.Text = "pMenuButton11";

            this.poschkButton9.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton9.DragDrop += btnModifier_DragDrop;

            poschkButton9.DragEnter += btnModifier_DragEnter;

            poschkButton9.DragLeave += btnModifier_DragLeave;

            poschkButton9.MouseDown += btnModifier_MouseDown;

            poschkButton9.MouseMove += btnModifier_MouseMove;

            poschkButton9.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton10

            //

            this.poschkButton10.AllowDrop = true;

            this.poschkButton10.BackColor = System.Drawing.Color.Transparent;

            poschkButton10.BaseColor = System.Drawing.Color.White;

            poschkButton10.BottomHeight = 38;

            this.poschkButton10.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton10.Location = new System.Drawing.Point(229, 199);

            this.poschkButton10.Margin = new System.Windows.Forms.Padding(1);

            poschkButton10.MenuImage = null;

            poschkButton10.MenuImagePath = "";

            poschkButton10.MenuName = "";

            poschkButton10.MenuPrice = "";

            this.poschkButton10.Name = "poschkButton10";

            this.poschkButton10.Size = new System.Drawing.Size(112, 97);

            this.poschkButton10.TabIndex = 40;

            this.poschkButton10.Text = "pMenuButton8";

            this.poschkButton10.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton10.DragDrop += btnModifier_DragDrop;

            poschkButton10.DragEnter += btnModifier_DragEnter;

            poschkButton10.DragLeave += btnModifier_DragLeave;

            poschkButton10.MouseDown += btnModifier_MouseDown;

            poschkButton10.MouseMove += btnModifier_MouseMove;

            poschkButton10.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton11

            //

            this.poschkButton11.AllowDrop = true;

            this.poschkButton11.BackColor = System.Drawing.Color.Transparent;

            poschkButton11.BaseColor = System.Drawing.Color.White;

            poschkButton11.BottomHeight = 38;

            this.poschkButton11.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton11.Location = new System.Drawing.Point(343, 199);

            this.poschkButton11.Margin = new System.Windows.Forms.Padding(1);

            poschkButton11.MenuImage = null;

            poschkButton11.MenuImagePath = "";

            poschkButton11.MenuName = "";

            poschkButton11.MenuPrice = "";

            this.poschkButton11.Name = "poschkButton11";

            this.poschkButton11.Size = new System.Drawing.Size(112, 97);

            this.poschkButton11.TabIndex = 42;

            this.poschkButton11.Text = "pMenuButton10";

            this.poschkButton11.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton11.DragDrop += btnModifier_DragDrop;

            poschkButton11.DragEnter += btnModifier_DragEnter;

            poschkButton11.DragLeave += btnModifier_DragLeave;

            poschkButton11.MouseDown += btnModifier_MouseDown;

            poschkButton11.MouseMove += btnModifier_MouseMove;

            poschkButton11.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton12

            //

            this.poschkButton12.AllowDrop = true;

            this.poschkButton12.BackColor = System.Drawing.Color.Transparent;

            poschkButton12.BaseColor = System.Drawing.Color.White;

            poschkButton12.BottomHeight = 38;

            this.poschkButton12.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton12.Location = new System.Drawing.Point(1, 298);

            this.poschkButton12.Margin = new System.Windows.Forms.Padding(1);

            poschkButton12.MenuImage = null;

            poschkButton12.MenuImagePath = "";

            poschkButton12.MenuName = "";

            poschkButton12.MenuPrice = "";

            this.poschkButton12.Name = "poschkButton12";

            this.poschkButton12.Size = new System.Drawing.Size(112, 97);

            this.poschkButton12.TabIndex = 48;

            this.poschkButton12.Text = "pMenuButton16";

            this.poschkButton12.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton12.DragDrop += btnModifier_DragDrop;

            poschkButton12.DragEnter += btnModifier_DragEnter;

            poschkButton12.DragLeave += btnModifier_DragLeave;

            poschkButton12.MouseDown += btnModifier_MouseDown;

            poschkButton12.MouseMove += btnModifier_MouseMove;

            poschkButton12.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton13

            //

            this.poschkButton13.AllowDrop = true;

            this.poschkButton13.BackColor = System.Drawing.Color.Transparent;

            poschkButton13.BaseColor = System.Drawing.Color.White;

            poschkButton13.BottomHeight = 38;

            this.poschkButton13.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton13.Location = new System.Drawing.Point(115, 298);

            this.poschkButton13.Margin = new System.Windows.Forms.Padding(1);

            poschkButton13.MenuImage = null;

            poschkButton13.MenuImagePath = "";

            poschkButton13.MenuName = "";

            poschkButton13.MenuPrice = "";

            this.poschkButton13.Name = "poschkButton13";

            this.poschkButton13.Size = new System.Drawing.Size(112, 97);

            this.poschkButton13.TabIndex = 47;

            this.poschkButton13.Text = "pMenuButton15";

            this.poschkButton13.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton13.DragDrop += btnModifier_DragDrop;

            poschkButton13.DragEnter += btnModifier_DragEnter;

            poschkButton13.DragLeave += btnModifier_DragLeave;

            poschkButton13.MouseDown += btnModifier_MouseDown;

            poschkButton13.MouseMove += btnModifier_MouseMove;

            poschkButton13.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton14

            //

            this.poschkButton14.AllowDrop = true;

            this.poschkButton14.BackColor = System.Drawing.Color.Transparent;

            poschkButton14.BaseColor = System.Drawing.Color.White;

            poschkButton14.BottomHeight = 38;

            this.poschkButton14.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton14.Location = new System.Drawing.Point(229, 298);

            this.poschkButton14.Margin = new System.Windows.Forms.Padding(1);

            poschkButton14.MenuImage = null;

            poschkButton14.MenuImagePath = "";

            poschkButton14.MenuName = "";

            poschkButton14.MenuPrice = "";

            this.poschkButton14.Name = "poschkButton14";

            this.poschkButton14.Size = new System.Drawing.Size(112, 97);

            this.poschkButton14.TabIndex = 45;

            this.poschkButton14.Text = "pMenuButton13";

            this.poschkButton14.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton14.DragDrop += btnModifier_DragDrop;

            poschkButton14.DragEnter += btnModifier_DragEnter;

            poschkButton14.DragLeave += btnModifier_DragLeave;

            poschkButton14.MouseDown += btnModifier_MouseDown;

            poschkButton14.MouseMove += btnModifier_MouseMove;

            poschkButton14.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton15

            //

            this.poschkButton15.AllowDrop = true;

            this.poschkButton15.BackColor = System.Drawing.Color.Transparent;

            poschkButton15.BaseColor = System.Drawing.Color.White;

            poschkButton15.BottomHeight = 38;

            this.poschkButton15.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton15.Location = new System.Drawing.Point(343, 298);

            this.poschkButton15.Margin = new System.Windows.Forms.Padding(1);

            poschkButton15.MenuImage = null;

            poschkButton15.MenuImagePath = "";

            poschkButton15.MenuName = "";

            poschkButton15.MenuPrice = "";

            this.poschkButton15.Name = "poschkButton15";

            this.poschkButton15.Size = new System.Drawing.Size(112, 97);

            this.poschkButton15.TabIndex = 46;

            this.poschkButton15.Text = "pMenuButton14";

            this.poschkButton15.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton15.DragDrop += btnModifier_DragDrop;

            poschkButton15.DragEnter += btnModifier_DragEnter;

            poschkButton15.DragLeave += btnModifier_DragLeave;

            poschkButton15.MouseDown += btnModifier_MouseDown;

            poschkButton15.MouseMove += btnModifier_MouseMove;

            poschkButton15.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton16

            //

            this.poschkButton16.AllowDrop = true;

            this.poschkButton16.BackColor = System.Drawing.Color.Transparent;

            poschkButton16.BaseColor = System.Drawing.Color.White;

            poschkButton16.BottomHeight = 38;

            this.poschkButton16.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton16.Location = new System.Drawing.Point(1, 397);

            this.poschkButton16.Margin = new System.Windows.Forms.Padding(1);

            poschkButton16.MenuImage = null;

            poschkButton16.MenuImagePath = "";

            poschkButton16.MenuName = "";

            poschkButton16.MenuPrice = "";

            this.poschkButton16.Name = "poschkButton16";

            this.poschkButton16.Size = new System.Drawing.Size(112, 97);

            this.poschkButton16.TabIndex = 51;

            this.poschkButton16.Text = "pMenuButton19";

            this.poschkButton16.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton16.DragDrop += btnModifier_DragDrop;

            poschkButton16.DragEnter += btnModifier_DragEnter;

            poschkButton16.DragLeave += btnModifier_DragLeave;

            poschkButton16.MouseDown += btnModifier_MouseDown;

            poschkButton16.MouseMove += btnModifier_MouseMove;

            poschkButton16.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton17

            //

            this.poschkButton17.AllowDrop = true;

            this.poschkButton17.BackColor = System.Drawing.Color.Transparent;

            poschkButton17.BaseColor = System.Drawing.Color.White;

            poschkButton17.BottomHeight = 38;

            this.poschkButton17.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton17.Location = new System.Drawing.Point(115, 397);

            this.poschkButton17.Margin = new System.Windows.Forms.Padding(1);

            poschkButton17.MenuImage = null;

            poschkButton17.MenuImagePath = "";

            poschkButton17.MenuName = "";

            poschkButton17.MenuPrice = "";

            this.poschkButton17.Name = "poschkButton17";

            this.poschkButton17.Size = new System.Drawing.Size(112, 97);

            this.poschkButton17.TabIndex = 50;

            this.poschkButton17.Text = "pMenuButton18";

            this.poschkButton17.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton17.DragDrop += btnModifier_DragDrop;

            poschkButton17.DragEnter += btnModifier_DragEnter;

            poschkButton17.DragLeave += btnModifier_DragLeave;

            poschkButton17.MouseDown += btnModifier_MouseDown;

            poschkButton17.MouseMove += btnModifier_MouseMove;

            poschkButton17.MouseUp += btnModifier_MouseUp;

            //

            // poschkButton18

            //

            this.poschkButton18.AllowDrop = true;

            this.poschkButton18.BackColor = System.Drawing.Color.Transparent;

            poschkButton18.BaseColor = System.Drawing.Color.White;

            poschkButton18.BottomHeight = 38;

            this.poschkButton18.Dock = System.Windows.Forms.DockStyle.Fill;

            this.poschkButton18.Location = new System.Drawing.Point(229, 397);

            this.poschkButton18.Margin = new System.Windows.Forms.Padding(1);

            poschkButton18.MenuImage = null;

            poschkButton18.MenuImagePath = "";

            poschkButton18.MenuName = "";

            poschkButton18.MenuPrice = "";

            this.poschkButton18.Name = "poschkButton18";

            this.poschkButton18.Size = new System.Drawing.Size(112, 97);

            this.poschkButton18.TabIndex = 49;

            this.poschkButton18.Text = "pMenuButton17";

            this.poschkButton18.Click += new System.EventHandler(this.poschkButton1_Click);

            poschkButton18.DragDrop += btnModifier_DragDrop;

            poschkButton18.DragEnter += btnModifier_DragEnter;

            poschkButton18.DragLeave += btnModifier_DragLeave;

            poschkButton18.MouseDown += btnModifier_MouseDown;

        }


    }

}
