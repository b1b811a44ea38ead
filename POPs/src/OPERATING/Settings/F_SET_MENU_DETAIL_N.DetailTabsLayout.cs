/*
 * Sets the layout, images, fonts, resource-loaded grid columns and event handlers for the sizes,
 * weights, recipe, vendor, happy-time and integration tabs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using RENRAVEL.CustomControl;
using ZENMETOR.Util;


namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : POSForm
    {
        /// <summary>
        /// Grid ColumnInfo and StyleInfo strings come from the form's resources, so those resource
        /// keys must exist.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SET_MENU_DETAIL_N));
            // 
            // btnNewSize
            // 
            this.btnNewSize.DisableForeColor = System.Drawing.Color.White;
            this.btnNewSize.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNewSize.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNewSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNewSize.LanguageID = "6714";
            this.btnNewSize.Location = new System.Drawing.Point(12, 9);
            this.btnNewSize.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNewSize.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNewSize.Name = "btnNewSize";
            this.btnNewSize.Size = new System.Drawing.Size(119, 50);
            this.btnNewSize.TabIndex = 37;
            this.btnNewSize.TabStop = false;
            this.btnNewSize.Text = "Menu Sizes";
            this.btnNewSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewSize.Click += new System.EventHandler(this.btnNewSize_Click);
            // 
            // grdSize
            // 
            this.grdSize.AllowDragging = AllowDraggingEnum.Both;
            this.grdSize.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdSize.AllowSorting = AllowSortingEnum.None;
            this.grdSize.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.grdSize.BackColor = System.Drawing.Color.White;
            this.grdSize.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdSize.BRightSearch = false;
            this.grdSize.ColumnInfo = resources.GetString("grdSize.ColumnInfo");
            this.grdSize.Export = false;
            this.grdSize.ExtendLastCol = true;
            this.grdSize.FocusRect = FocusRectEnum.None;
            this.grdSize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSize.IncludeFilter = false;
            this.grdSize.KeyActionEnter = KeyActionEnum.None;
            this.grdSize.Location = new System.Drawing.Point(2, 64);
            this.grdSize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSize.Name = "grdSize";
            this.grdSize.RowNumber = 0;
            this.grdSize.Rows.Count = 1;
            this.grdSize.Rows.DefaultSize = 18;
            this.grdSize.Rows.MinSize = 30;
            this.grdSize.SelectionMode = SelectionModeEnum.Row;
            this.grdSize.SheetName = null;
            this.grdSize.Size = new System.Drawing.Size(572, 542);
            this.grdSize.StyleInfo = resources.GetString("grdSize.StyleInfo");
            this.grdSize.TabIndex = 38;
            this.grdSize.TabStop = false;
            this.grdSize.Tag = "1125|7570|1218|6085|6073|6086|6427|7397|7842|7911|7912|1119|8470|8469|8461|8468|1" +
    "109|2217|7752|7753|1713|7752|7753|7653|8512|7398";
            this.grdSize.TagEx = null;
            this.grdSize.UseAutoSizeCol = false;
            this.grdSize.UserData2 = null;
            this.grdSize.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdSize.WidthPercent = 0;
            this.grdSize.Click += new System.EventHandler(this.grdSize_Click);
            this.grdSize.DoubleClick += new System.EventHandler(this.grdSize_DoubleClick);
            // 
            // tabWeights
            // 
            this.tabWeights.BackColor = System.Drawing.Color.Gainsboro;
            this.tabWeights.Controls.Add(this.panelMenuWeights);
            this.tabWeights.Location = new System.Drawing.Point(1, 72);
            this.tabWeights.Name = "tabWeights";
            this.tabWeights.Size = new System.Drawing.Size(581, 612);
            this.tabWeights.TabIndex = 10;
            this.tabWeights.Tag = "9110";
            this.tabWeights.Text = "Menu Weights";
            // 
            // panelMenuWeights
            // 
            this.panelMenuWeights.BackColor = System.Drawing.Color.Gainsboro;
            this.panelMenuWeights.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenuWeights.Controls.Add(this.btnWeightUnSelectAll);
            this.panelMenuWeights.Controls.Add(this.btnWeightSelectAll);
            this.panelMenuWeights.Controls.Add(this.btnWeightMoveDown);
            this.panelMenuWeights.Controls.Add(this.btnWeightMoveUp);
            this.panelMenuWeights.Controls.Add(this.btnNewWeight);
            this.panelMenuWeights.Controls.Add(this.grdWeight);
            this.panelMenuWeights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMenuWeights.Location = new System.Drawing.Point(0, 0);
            this.panelMenuWeights.Name = "panelMenuWeights";
            this.panelMenuWeights.Size = new System.Drawing.Size(581, 612);
            this.panelMenuWeights.TabIndex = 348;
            // 
            // btnWeightUnSelectAll
            // 
            this.btnWeightUnSelectAll.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnWeightUnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnWeightUnSelectAll.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnWeightUnSelectAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnWeightUnSelectAll.DisableForeColor = System.Drawing.Color.White;
            this.btnWeightUnSelectAll.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnWeightUnSelectAll.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnWeightUnSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnWeightUnSelectAll.LanguageID = "5311";
            this.btnWeightUnSelectAll.Location = new System.Drawing.Point(254, 9);
            this.btnWeightUnSelectAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnWeightUnSelectAll.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnWeightUnSelectAll.Name = "btnWeightUnSelectAll";
            this.btnWeightUnSelectAll.Size = new System.Drawing.Size(90, 50);
            this.btnWeightUnSelectAll.TabIndex = 42;
            this.btnWeightUnSelectAll.TabStop = false;
            this.btnWeightUnSelectAll.Text = "Unselect all";
            this.btnWeightUnSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWeightUnSelectAll.Click += new System.EventHandler(this.btnWeightUnSelectAll_Click);
            // 
            // btnWeightSelectAll
            // 
            this.btnWeightSelectAll.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnWeightSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnWeightSelectAll.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnWeightSelectAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnWeightSelectAll.DisableForeColor = System.Drawing.Color.White;
            this.btnWeightSelectAll.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnWeightSelectAll.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnWeightSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnWeightSelectAll.LanguageID = "2213";
            this.btnWeightSelectAll.Location = new System.Drawing.Point(160, 9);
            this.btnWeightSelectAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnWeightSelectAll.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnWeightSelectAll.Name = "btnWeightSelectAll";
            this.btnWeightSelectAll.Size = new System.Drawing.Size(88, 50);
            this.btnWeightSelectAll.TabIndex = 41;
            this.btnWeightSelectAll.TabStop = false;
            this.btnWeightSelectAll.Tag = "";
            this.btnWeightSelectAll.Text = "Select All";
            this.btnWeightSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWeightSelectAll.Click += new System.EventHandler(this.btnWeightSelectAll_Click);
            // 
            // btnWeightMoveDown
            // 
            this.btnWeightMoveDown.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnWeightMoveDown.BackColor = System.Drawing.Color.Transparent;
            this.btnWeightMoveDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnWeightMoveDown.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnWeightMoveDown.DisableForeColor = System.Drawing.Color.White;
            this.btnWeightMoveDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnWeightMoveDown.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnWeightMoveDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnWeightMoveDown.LanguageID = "7948";
            this.btnWeightMoveDown.Location = new System.Drawing.Point(477, 9);
            this.btnWeightMoveDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnWeightMoveDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnWeightMoveDown.Name = "btnWeightMoveDown";
            this.btnWeightMoveDown.Size = new System.Drawing.Size(95, 50);
            this.btnWeightMoveDown.TabIndex = 40;
            this.btnWeightMoveDown.TabStop = false;
            this.btnWeightMoveDown.Text = "Move Down";
            this.btnWeightMoveDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWeightMoveDown.Click += new System.EventHandler(this.btnWeightMoveDown_Click);
            // 
            // btnWeightMoveUp
            // 
            this.btnWeightMoveUp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnWeightMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.btnWeightMoveUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnWeightMoveUp.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnWeightMoveUp.DisableForeColor = System.Drawing.Color.White;
            this.btnWeightMoveUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnWeightMoveUp.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnWeightMoveUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnWeightMoveUp.LanguageID = "7947";
            this.btnWeightMoveUp.Location = new System.Drawing.Point(376, 9);
            this.btnWeightMoveUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnWeightMoveUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnWeightMoveUp.Name = "btnWeightMoveUp";
            this.btnWeightMoveUp.Size = new System.Drawing.Size(95, 50);
            this.btnWeightMoveUp.TabIndex = 39;
            this.btnWeightMoveUp.TabStop = false;
            this.btnWeightMoveUp.Text = "Move Up";
            this.btnWeightMoveUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWeightMoveUp.Click += new System.EventHandler(this.btnWeightMoveUp_Click);
            // 
            // btnNewWeight
            // 
            this.btnNewWeight.BackColor = System.Drawing.Color.Transparent;
            this.btnNewWeight.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnNewWeight.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNewWeight.DisableForeColor = System.Drawing.Color.White;
            this.btnNewWeight.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNewWeight.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNewWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNewWeight.LanguageID = "9110";
            this.btnNewWeight.Location = new System.Drawing.Point(11, 9);
            this.btnNewWeight.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNewWeight.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNewWeight.Name = "btnNewWeight";
            this.btnNewWeight.Size = new System.Drawing.Size(119, 50);
            this.btnNewWeight.TabIndex = 37;
            this.btnNewWeight.TabStop = false;
            this.btnNewWeight.Text = "Menu Weights";
            this.btnNewWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewWeight.Click += new System.EventHandler(this.btnNewWeight_Click);
            // 
            // grdWeight
            // 
            this.grdWeight.AllowDragging = AllowDraggingEnum.Both;
            this.grdWeight.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdWeight.AllowSorting = AllowSortingEnum.None;
            this.grdWeight.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.grdWeight.BackColor = System.Drawing.Color.White;
            this.grdWeight.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdWeight.BRightSearch = false;
            this.grdWeight.ColumnInfo = resources.GetString("grdWeight.ColumnInfo");
            this.grdWeight.Export = false;
            this.grdWeight.ExtendLastCol = true;
            this.grdWeight.FocusRect = FocusRectEnum.None;
            this.grdWeight.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdWeight.IncludeFilter = false;
            this.grdWeight.KeyActionEnter = KeyActionEnum.None;
            this.grdWeight.Location = new System.Drawing.Point(2, 64);
            this.grdWeight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdWeight.Name = "grdWeight";
            this.grdWeight.RowNumber = 0;
            this.grdWeight.Rows.Count = 1;
            this.grdWeight.Rows.DefaultSize = 18;
            this.grdWeight.Rows.MinSize = 30;
            this.grdWeight.SelectionMode = SelectionModeEnum.Row;
            this.grdWeight.SheetName = null;
            this.grdWeight.Size = new System.Drawing.Size(572, 542);
            this.grdWeight.StyleInfo = resources.GetString("grdWeight.StyleInfo");
            this.grdWeight.TabIndex = 38;
            this.grdWeight.TabStop = false;
            this.grdWeight.Tag = "1125|9109|7653";
            this.grdWeight.TagEx = null;
            this.grdWeight.UseAutoSizeCol = false;
            this.grdWeight.UserData2 = null;
            this.grdWeight.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdWeight.WidthPercent = 0;
            this.grdWeight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdWeight_MouseClick);
            // 
            // tabRecipe
            // 
            this.tabRecipe.Controls.Add(this.panel5);
            this.tabRecipe.Location = new System.Drawing.Point(1, 72);
            this.tabRecipe.Name = "tabRecipe";
            this.tabRecipe.Size = new System.Drawing.Size(581, 612);
            this.tabRecipe.TabIndex = 11;
            this.tabRecipe.Tag = "1026";
            this.tabRecipe.Text = "Recipe";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.lbRecipeCost);
            this.panel5.Controls.Add(this.posLabel53);
            this.panel5.Controls.Add(this.posLabel54);
            this.panel5.Controls.Add(this.cboRecipeSizes);
            this.panel5.Controls.Add(this.grdRecipe);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(581, 612);
            this.panel5.TabIndex = 348;
            // 
            // lbRecipeCost
            // 
            this.lbRecipeCost.AutoSize = true;
            this.lbRecipeCost.ForeColor = System.Drawing.Color.Red;
            this.lbRecipeCost.Location = new System.Drawing.Point(205, 41);
            this.lbRecipeCost.Name = "lbRecipeCost";
            this.lbRecipeCost.Size = new System.Drawing.Size(360, 16);
            this.lbRecipeCost.TabIndex = 20158;
            this.lbRecipeCost.Tag = "9057";
            this.lbRecipeCost.Text = "Cost Disabled because auto calculate cost option is on";
            this.lbRecipeCost.Visible = false;
            // 
            // posLabel53
            // 
            this.posLabel53.Export = false;
            this.posLabel53.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel53.ForeColor = System.Drawing.Color.Navy;
            this.posLabel53.IsFlexible = false;
            this.posLabel53.Location = new System.Drawing.Point(16, 14);
            this.posLabel53.Name = "posLabel53";
            this.posLabel53.Size = new System.Drawing.Size(165, 21);
            this.posLabel53.TabIndex = 20089;
            this.posLabel53.Tag = "1505";
            this.posLabel53.Text = "Size";
            this.posLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel54
            // 
            this.posLabel54.BackColor = System.Drawing.Color.Navy;
            this.posLabel54.Export = false;
            this.posLabel54.IsFlexible = false;
            this.posLabel54.Location = new System.Drawing.Point(7, 23);
            this.posLabel54.Name = "posLabel54";
            this.posLabel54.Size = new System.Drawing.Size(4, 4);
            this.posLabel54.TabIndex = 20090;
            // 
            // cboRecipeSizes
            // 
            this.cboRecipeSizes.BackColor = System.Drawing.Color.White;
            this.cboRecipeSizes.CODE = "";
            this.cboRecipeSizes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecipeSizes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cboRecipeSizes.FormatString = "D";
            this.cboRecipeSizes.FormattingEnabled = true;
            this.cboRecipeSizes.Location = new System.Drawing.Point(15, 38);
            this.cboRecipeSizes.Name = "cboRecipeSizes";
            this.cboRecipeSizes.Size = new System.Drawing.Size(166, 24);
            this.cboRecipeSizes.SQL = "";
            this.cboRecipeSizes.TabIndex = 39;
            this.cboRecipeSizes.SelectedValueChanged += new System.EventHandler(this.cboRecipeSizes_SelectedValueChanged);
            // 
            // grdRecipe
            // 
            this.grdRecipe.AllowDragging = AllowDraggingEnum.Both;
            this.grdRecipe.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdRecipe.AllowSorting = AllowSortingEnum.None;
            this.grdRecipe.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.grdRecipe.BackColor = System.Drawing.Color.White;
            this.grdRecipe.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdRecipe.BRightSearch = false;
            this.grdRecipe.ColumnInfo = resources.GetString("grdRecipe.ColumnInfo");
            this.grdRecipe.Export = false;
            this.grdRecipe.ExtendLastCol = true;
            this.grdRecipe.FocusRect = FocusRectEnum.None;
            this.grdRecipe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRecipe.IncludeFilter = false;
            this.grdRecipe.KeyActionEnter = KeyActionEnum.None;
            this.grdRecipe.Location = new System.Drawing.Point(3, 69);
            this.grdRecipe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdRecipe.Name = "grdRecipe";
            this.grdRecipe.RowNumber = 0;
            this.grdRecipe.Rows.Count = 1;
            this.grdRecipe.Rows.DefaultSize = 18;
            this.grdRecipe.Rows.MinSize = 30;
            this.grdRecipe.SelectionMode = SelectionModeEnum.Row;
            this.grdRecipe.SheetName = null;
            this.grdRecipe.Size = new System.Drawing.Size(573, 299);
            this.grdRecipe.StyleInfo = resources.GetString("grdRecipe.StyleInfo");
            this.grdRecipe.TabIndex = 38;
            this.grdRecipe.TabStop = false;
            this.grdRecipe.Tag = "1024|1150|1713";
            this.grdRecipe.TagEx = null;
            this.grdRecipe.UseAutoSizeCol = false;
            this.grdRecipe.UserData2 = null;
            this.grdRecipe.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdRecipe.WidthPercent = 0;
            // 
            // vendor
            // 
            this.vendor.CaptionText = "Vendor";
            this.vendor.Controls.Add(this.panel8);
            this.vendor.Location = new System.Drawing.Point(1, 72);
            this.vendor.Name = "vendor";
            this.vendor.Size = new System.Drawing.Size(581, 612);
            this.vendor.TabIndex = 13;
            this.vendor.Text = "Vendor";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.posLabel11);
            this.panel8.Controls.Add(this.posLabel12);
            this.panel8.Controls.Add(this.grdVendor);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(581, 612);
            this.panel8.TabIndex = 349;
            // 
            // posLabel11
            // 
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(13, 24);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(263, 21);
            this.posLabel11.TabIndex = 20118;
            this.posLabel11.Tag = "7286";
            this.posLabel11.Text = "Item Vendor";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel12
            // 
            this.posLabel12.BackColor = System.Drawing.Color.Navy;
            this.posLabel12.Export = false;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(4, 32);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(4, 4);
            this.posLabel12.TabIndex = 20119;
            // 
            // grdVendor
            // 
            this.grdVendor.AllowDragging = AllowDraggingEnum.Both;
            this.grdVendor.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdVendor.AllowSorting = AllowSortingEnum.None;
            this.grdVendor.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.grdVendor.BackColor = System.Drawing.Color.White;
            this.grdVendor.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdVendor.BRightSearch = false;
            this.grdVendor.ColumnInfo = resources.GetString("grdVendor.ColumnInfo");
            this.grdVendor.Export = false;
            this.grdVendor.ExtendLastCol = true;
            this.grdVendor.FocusRect = FocusRectEnum.None;
            this.grdVendor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVendor.IncludeFilter = false;
            this.grdVendor.KeyActionEnter = KeyActionEnum.None;
            this.grdVendor.Location = new System.Drawing.Point(3, 47);
            this.grdVendor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdVendor.Name = "grdVendor";
            this.grdVendor.RowNumber = 0;
            this.grdVendor.Rows.Count = 1;
            this.grdVendor.Rows.DefaultSize = 18;
            this.grdVendor.Rows.MinSize = 30;
            this.grdVendor.SelectionMode = SelectionModeEnum.Row;
            this.grdVendor.SheetName = null;
            this.grdVendor.Size = new System.Drawing.Size(573, 299);
            this.grdVendor.StyleInfo = resources.GetString("grdVendor.StyleInfo");
            this.grdVendor.TabIndex = 38;
            this.grdVendor.TabStop = false;
            this.grdVendor.Tag = "1217|1262|1374";
            this.grdVendor.TagEx = null;
            this.grdVendor.UseAutoSizeCol = false;
            this.grdVendor.UserData2 = null;
            this.grdVendor.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdVendor.WidthPercent = 0;
            // 
            // tabHappyTime
            // 
            this.tabHappyTime.Controls.Add(this.panel6);
            this.tabHappyTime.Location = new System.Drawing.Point(1, 72);
            this.tabHappyTime.Name = "tabHappyTime";
            this.tabHappyTime.Size = new System.Drawing.Size(581, 612);
            this.tabHappyTime.TabIndex = 14;
            this.tabHappyTime.Tag = "1016";
            this.tabHappyTime.Text = "Happy Times";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.posTableLayoutPanel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(581, 612);
            this.panel6.TabIndex = 349;
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.ColumnCount = 1;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.posTableLayoutPanel1.Controls.Add(this.btnNewHappyTime, 0, 0);
            this.posTableLayoutPanel1.Controls.Add(this.grdHappyTime, 0, 1);
            this.posTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 2;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(579, 610);
            this.posTableLayoutPanel1.TabIndex = 20072;
            // 
            // btnNewHappyTime
            // 
            this.btnNewHappyTime.Anchor = AnchorStyles.Left;
            this.btnNewHappyTime.BackColor = System.Drawing.Color.Transparent;
            this.btnNewHappyTime.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnNewHappyTime.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNewHappyTime.DisableForeColor = System.Drawing.Color.White;
            this.btnNewHappyTime.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNewHappyTime.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNewHappyTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNewHappyTime.LanguageID = "7937";
            this.btnNewHappyTime.Location = new System.Drawing.Point(3, 3);
            this.btnNewHappyTime.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNewHappyTime.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNewHappyTime.Name = "btnNewHappyTime";
            this.btnNewHappyTime.Size = new System.Drawing.Size(135, 55);
            this.btnNewHappyTime.TabIndex = 39;
            this.btnNewHappyTime.TabStop = false;
            this.btnNewHappyTime.Text = "New Happy Time";
            this.btnNewHappyTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewHappyTime.Click += new System.EventHandler(this.btnNewHappyTime_Click);
            // 
            // grdHappyTime
            // 
            this.grdHappyTime.AllowDragging = AllowDraggingEnum.None;
            this.grdHappyTime.AllowEditing = false;
            this.grdHappyTime.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdHappyTime.AllowSorting = AllowSortingEnum.None;
            this.grdHappyTime.AutoSearch = AutoSearchEnum.FromTop;
            this.grdHappyTime.BackColor = System.Drawing.Color.White;
            this.grdHappyTime.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHappyTime.BRightSearch = false;
            this.grdHappyTime.busepos = true;
            this.grdHappyTime.ColumnInfo = resources.GetString("grdHappyTime.ColumnInfo");
            this.grdHappyTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHappyTime.Export = false;
            this.grdHappyTime.ExtendLastCol = true;
            this.grdHappyTime.FocusRect = FocusRectEnum.None;
            this.grdHappyTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHappyTime.IncludeFilter = false;
            this.grdHappyTime.KeyActionEnter = KeyActionEnum.None;
            this.grdHappyTime.Location = new System.Drawing.Point(3, 65);
            this.grdHappyTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdHappyTime.Name = "grdHappyTime";
            this.grdHappyTime.RowNumber = 0;
            this.grdHappyTime.Rows.Count = 1;
            this.grdHappyTime.Rows.DefaultSize = 18;
            this.grdHappyTime.Rows.MinSize = 42;
            this.grdHappyTime.SelectionMode = SelectionModeEnum.Row;
            this.grdHappyTime.SheetName = null;
            this.grdHappyTime.Size = new System.Drawing.Size(573, 541);
            this.grdHappyTime.StyleInfo = resources.GetString("grdHappyTime.StyleInfo");
            this.grdHappyTime.TabIndex = 20071;
            this.grdHappyTime.Tag = "1229|1031|1619|1200|1201|7191|5013|7089|1523|1456";
            this.grdHappyTime.TagEx = null;
            this.grdHappyTime.UseAutoSizeCol = false;
            this.grdHappyTime.UserData2 = null;
            this.grdHappyTime.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHappyTime.WidthPercent = 0;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.c1DockingTabPage1.Controls.Add(this.txtWelnetecImgUrl);
            this.c1DockingTabPage1.Controls.Add(this.posLabel61);
            this.c1DockingTabPage1.Controls.Add(this.posLabel62);
            this.c1DockingTabPage1.Controls.Add(this.txtWelnetecArName);
            this.c1DockingTabPage1.Controls.Add(this.posLabel59);
            this.c1DockingTabPage1.Controls.Add(this.posLabel60);
            this.c1DockingTabPage1.Controls.Add(this.txtWelnetecEnName);
            this.c1DockingTabPage1.Controls.Add(this.posLabel57);
            this.c1DockingTabPage1.Controls.Add(this.posLabel58);
            this.c1DockingTabPage1.Controls.Add(this.posPanel4);
            this.c1DockingTabPage1.Controls.Add(this.posLabel49);
            this.c1DockingTabPage1.Controls.Add(this.posLabel50);
            this.c1DockingTabPage1.Controls.Add(this.tbIntegrationCode);
            this.c1DockingTabPage1.Controls.Add(this.posPanel3);
            this.c1DockingTabPage1.Controls.Add(this.posLabel33);
            this.c1DockingTabPage1.Controls.Add(this.posLabel34);
            this.c1DockingTabPage1.Controls.Add(this.posLabel31);
            this.c1DockingTabPage1.Controls.Add(this.posLabel32);
            this.c1DockingTabPage1.Controls.Add(this.posLabel29);
            this.c1DockingTabPage1.Controls.Add(this.tbDeliverectPLU);
            this.c1DockingTabPage1.Controls.Add(this.posLabel30);
            this.c1DockingTabPage1.Controls.Add(this.cboDeliverectTags);
            this.c1DockingTabPage1.Controls.Add(this.cboDeliverectAllergens);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 72);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(581, 612);
            this.c1DockingTabPage1.TabIndex = 15;
            this.c1DockingTabPage1.Tag = "6451";
            this.c1DockingTabPage1.Text = "Integration Settings";
            // 
            // txtWelnetecImgUrl
            // 
            this.txtWelnetecImgUrl.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWelnetecImgUrl.Location = new System.Drawing.Point(313, 180);
            this.txtWelnetecImgUrl.Name = "txtWelnetecImgUrl";
            this.txtWelnetecImgUrl.Size = new System.Drawing.Size(260, 30);
            this.txtWelnetecImgUrl.TabIndex = 20171;
            // 
            // posLabel61
            // 
            this.posLabel61.Export = false;
            this.posLabel61.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel61.ForeColor = System.Drawing.Color.Navy;
            this.posLabel61.IsFlexible = false;
            this.posLabel61.Location = new System.Drawing.Point(313, 159);
            this.posLabel61.Name = "posLabel61";
            this.posLabel61.Size = new System.Drawing.Size(263, 21);
            this.posLabel61.TabIndex = 20169;
            this.posLabel61.Tag = "9003";
            this.posLabel61.Text = "Welnetec Image Url";
            this.posLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel62
            // 
            this.posLabel62.BackColor = System.Drawing.Color.Navy;
            this.posLabel62.Export = false;
            this.posLabel62.IsFlexible = false;
            this.posLabel62.Location = new System.Drawing.Point(304, 168);
            this.posLabel62.Name = "posLabel62";
            this.posLabel62.Size = new System.Drawing.Size(4, 4);
            this.posLabel62.TabIndex = 20170;
            // 
            // txtWelnetecArName
            // 
            this.txtWelnetecArName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWelnetecArName.Location = new System.Drawing.Point(313, 108);
            this.txtWelnetecArName.MaxLength = 64;
            this.txtWelnetecArName.Name = "txtWelnetecArName";
            this.txtWelnetecArName.Size = new System.Drawing.Size(260, 30);
            this.txtWelnetecArName.TabIndex = 20168;
            // 
            // posLabel59
            // 
            this.posLabel59.Export = false;
            this.posLabel59.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel59.ForeColor = System.Drawing.Color.Navy;
            this.posLabel59.IsFlexible = false;
            this.posLabel59.Location = new System.Drawing.Point(313, 87);
            this.posLabel59.Name = "posLabel59";
            this.posLabel59.Size = new System.Drawing.Size(263, 21);
            this.posLabel59.TabIndex = 20166;
            this.posLabel59.Tag = "9002";
            this.posLabel59.Text = "Welnetec Name (Arabic)";
            this.posLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel60
            // 
            this.posLabel60.BackColor = System.Drawing.Color.Navy;
            this.posLabel60.Export = false;
            this.posLabel60.IsFlexible = false;
            this.posLabel60.Location = new System.Drawing.Point(304, 96);
            this.posLabel60.Name = "posLabel60";
            this.posLabel60.Size = new System.Drawing.Size(4, 4);
            this.posLabel60.TabIndex = 20167;
            // 
            // txtWelnetecEnName
            // 
            this.txtWelnetecEnName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWelnetecEnName.Location = new System.Drawing.Point(315, 40);
            this.txtWelnetecEnName.MaxLength = 64;
            this.txtWelnetecEnName.Name = "txtWelnetecEnName";
            this.txtWelnetecEnName.Size = new System.Drawing.Size(260, 30);
            this.txtWelnetecEnName.TabIndex = 20165;
            // 
            // posLabel57
            // 
            this.posLabel57.Export = false;
            this.posLabel57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel57.ForeColor = System.Drawing.Color.Navy;
            this.posLabel57.IsFlexible = false;
            this.posLabel57.Location = new System.Drawing.Point(315, 19);
            this.posLabel57.Name = "posLabel57";
            this.posLabel57.Size = new System.Drawing.Size(263, 21);
            this.posLabel57.TabIndex = 20163;
            this.posLabel57.Tag = "9001";
            this.posLabel57.Text = "Welnetec Name (English)";
            this.posLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel58
            // 
            this.posLabel58.BackColor = System.Drawing.Color.Navy;
            this.posLabel58.Export = false;
            this.posLabel58.IsFlexible = false;
            this.posLabel58.Location = new System.Drawing.Point(306, 28);
            this.posLabel58.Name = "posLabel58";
            this.posLabel58.Size = new System.Drawing.Size(4, 4);
            this.posLabel58.TabIndex = 20164;
            // 
            // posPanel4
            // 
            this.posPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.cboItemTaxSubType);
            this.posPanel4.Controls.Add(this.posLabel55);
            this.posPanel4.Controls.Add(this.posLabel56);
            this.posPanel4.Controls.Add(this.panel9);
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(22, 371);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(370, 78);
            this.posPanel4.TabIndex = 20162;
            this.posPanel4.WidthPercent = 0;
            // 
            // cboItemTaxSubType
            // 
            this.cboItemTaxSubType.BackColor = System.Drawing.SystemColors.Window;
            this.cboItemTaxSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItemTaxSubType.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemTaxSubType.FormattingEnabled = true;
            this.cboItemTaxSubType.Location = new System.Drawing.Point(7, 34);
            this.cboItemTaxSubType.Name = "cboItemTaxSubType";
            this.cboItemTaxSubType.Size = new System.Drawing.Size(354, 31);
            this.cboItemTaxSubType.TabIndex = 20159;
            // 
            // posLabel55
            // 
            this.posLabel55.Export = false;
            this.posLabel55.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel55.ForeColor = System.Drawing.Color.Navy;
            this.posLabel55.IsFlexible = false;
            this.posLabel55.Location = new System.Drawing.Point(22, 229);
            this.posLabel55.Name = "posLabel55";
            this.posLabel55.Size = new System.Drawing.Size(263, 21);
            this.posLabel55.TabIndex = 20157;
            this.posLabel55.Tag = "";
            this.posLabel55.Text = "MenuTree Integration Code";
            this.posLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel56
            // 
            this.posLabel56.BackColor = System.Drawing.Color.Navy;
            this.posLabel56.Export = false;
            this.posLabel56.IsFlexible = false;
            this.posLabel56.Location = new System.Drawing.Point(13, 238);
            this.posLabel56.Name = "posLabel56";
            this.posLabel56.Size = new System.Drawing.Size(4, 4);
            this.posLabel56.TabIndex = 20158;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Silver;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label9);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(368, 24);
            this.panel9.TabIndex = 20100;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(366, 22);
            this.label9.TabIndex = 0;
            this.label9.Text = "E-Invoice Tax Sub-Type";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel49
            // 
            this.posLabel49.Export = false;
            this.posLabel49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel49.ForeColor = System.Drawing.Color.Navy;
            this.posLabel49.IsFlexible = false;
            this.posLabel49.Location = new System.Drawing.Point(22, 502);
            this.posLabel49.Name = "posLabel49";
            this.posLabel49.Size = new System.Drawing.Size(263, 21);
            this.posLabel49.TabIndex = 20160;
            this.posLabel49.Tag = "8512";
            this.posLabel49.Text = "MenuTree Integration Code";
            this.posLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel50
            // 
            this.posLabel50.BackColor = System.Drawing.Color.Navy;
            this.posLabel50.Export = false;
            this.posLabel50.IsFlexible = false;
            this.posLabel50.Location = new System.Drawing.Point(13, 511);
            this.posLabel50.Name = "posLabel50";
            this.posLabel50.Size = new System.Drawing.Size(4, 4);
            this.posLabel50.TabIndex = 20161;
            // 
            // tbIntegrationCode
            // 
            this.tbIntegrationCode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbIntegrationCode.Location = new System.Drawing.Point(22, 526);
            this.tbIntegrationCode.MaxLength = 64;
            this.tbIntegrationCode.Name = "tbIntegrationCode";
            this.tbIntegrationCode.Size = new System.Drawing.Size(260, 30);
            this.tbIntegrationCode.TabIndex = 20159;
            // 
            // posPanel3
            // 
            this.posPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Controls.Add(this.posFlowLayoutPanel2);
            this.posPanel3.Controls.Add(this.posLabel37);
            this.posPanel3.Controls.Add(this.posLabel38);
            this.posPanel3.Controls.Add(this.panel2);
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(22, 229);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(381, 123);
            this.posPanel3.TabIndex = 20157;
            this.posPanel3.WidthPercent = 0;
            // 
            // posFlowLayoutPanel2
            // 
            this.posFlowLayoutPanel2.Controls.Add(this.posPanel5);
            this.posFlowLayoutPanel2.Controls.Add(this.posPanel6);
            this.posFlowLayoutPanel2.Controls.Add(this.posPanel7);
            this.posFlowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posFlowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.posFlowLayoutPanel2.Location = new System.Drawing.Point(0, 24);
            this.posFlowLayoutPanel2.Name = "posFlowLayoutPanel2";
            this.posFlowLayoutPanel2.Searchable = false;
            this.posFlowLayoutPanel2.SearchControl = null;
            this.posFlowLayoutPanel2.Size = new System.Drawing.Size(379, 97);
            this.posFlowLayoutPanel2.TabIndex = 20174;
            // 
            // posPanel5
            // 
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Controls.Add(this.posLabel39);
            this.posPanel5.Controls.Add(this.tbEGSCode);
            this.posPanel5.Controls.Add(this.posLabel40);
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(3, 3);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(375, 40);
            this.posPanel5.TabIndex = 20172;
            this.posPanel5.WidthPercent = 0;
            // 
            // posLabel39
            // 
            this.posLabel39.Export = false;
            this.posLabel39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel39.ForeColor = System.Drawing.Color.Navy;
            this.posLabel39.IsFlexible = false;
            this.posLabel39.Location = new System.Drawing.Point(19, 12);
            this.posLabel39.Name = "posLabel39";
            this.posLabel39.Size = new System.Drawing.Size(110, 21);
            this.posLabel39.TabIndex = 20101;
            this.posLabel39.Tag = "";
            this.posLabel39.Text = "EGS Item Code";
            this.posLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEGSCode
            // 
            this.tbEGSCode.BackColor = System.Drawing.Color.White;
            this.tbEGSCode.BASDCODE = "";
            this.tbEGSCode.CausesValidation = false;
            this.tbEGSCode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbEGSCode.ForeColor = System.Drawing.Color.Navy;
            this.tbEGSCode.FORMATSTRING = null;
            this.tbEGSCode.HideSelection = false;
            this.tbEGSCode.Location = new System.Drawing.Point(158, 7);
            this.tbEGSCode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.No;
            this.tbEGSCode.MaxLength = 18;
            this.tbEGSCode.Name = "tbEGSCode";
            this.tbEGSCode.NoEnter = false;
            this.tbEGSCode.Size = new System.Drawing.Size(209, 30);
            this.tbEGSCode.TabIndex = 20099;
            this.tbEGSCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEGSCode.WordWrap = false;
            this.tbEGSCode.TextChanged += new System.EventHandler(this.txtEinvoiceItemCode_TextChanged);
            // 
            // posLabel40
            // 
            this.posLabel40.BackColor = System.Drawing.Color.Navy;
            this.posLabel40.Export = false;
            this.posLabel40.IsFlexible = false;
            this.posLabel40.Location = new System.Drawing.Point(10, 21);
        }
    }
}
