namespace POPs.OPERATING.Codes
{
    partial class F_CODE_SHOW_DATA
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_SHOW_DATA));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.buttonDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.buttonUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdTables = new ZENMETOR.Util.POSGrid();
            this.btnUnassignTable = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTables)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label16);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(586, 43);
            this.pnlTopLine.TabIndex = 20057;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(467, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Visible = false;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(450, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "7364";
            this.label1.Text = "Assigned Tables";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(526, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 336;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label16
            // 
            this.label16.Image = ((System.Drawing.Image)(resources.GetObject("label16.Image")));
            this.label16.Location = new System.Drawing.Point(963, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(1, 43);
            this.label16.TabIndex = 205;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnUnassignTable);
            this.pnlCenter.Controls.Add(this.buttonDown);
            this.pnlCenter.Controls.Add(this.buttonUp);
            this.pnlCenter.Controls.Add(this.grdTables);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(570, 665);
            this.pnlCenter.TabIndex = 20056;
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.buttonDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.buttonDown.DisableImage = null;
            this.buttonDown.LanguageID = "";
            this.buttonDown.Location = new System.Drawing.Point(190, 601);
            this.buttonDown.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDown.MouseDownForeColor = System.Drawing.Color.White;
            this.buttonDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(165, 58);
            this.buttonDown.TabIndex = 20055;
            this.buttonDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.buttonUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.buttonUp.DisableImage = null;
            this.buttonUp.LanguageID = "";
            this.buttonUp.Location = new System.Drawing.Point(8, 601);
            this.buttonUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUp.MouseDownForeColor = System.Drawing.Color.White;
            this.buttonUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(165, 58);
            this.buttonUp.TabIndex = 20054;
            this.buttonUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // grdTables
            // 
            this.grdTables.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdTables.AllowEditing = false;
            this.grdTables.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdTables.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdTables.AutoResize = false;
            this.grdTables.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdTables.BackColor = System.Drawing.Color.White;
            this.grdTables.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdTables.BRightSearch = false;
            this.grdTables.busepos = true;
            this.grdTables.ColumnInfo = resources.GetString("grdTables.ColumnInfo");
            this.grdTables.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Automatic;
            this.grdTables.ExtendLastCol = true;
            this.grdTables.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdTables.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTables.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdTables.Location = new System.Drawing.Point(8, 3);
            this.grdTables.Name = "grdTables";
            this.grdTables.Rows.Count = 1;
            this.grdTables.Rows.DefaultSize = 23;
            this.grdTables.Rows.MinSize = 40;
            this.grdTables.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdTables.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdTables.ShowSort = false;
            this.grdTables.Size = new System.Drawing.Size(558, 595);
            this.grdTables.StyleInfo = resources.GetString("grdTables.StyleInfo");
            this.grdTables.TabIndex = 20051;
            this.grdTables.TabStop = false;
            this.grdTables.Tag = "2003|5105";
            this.grdTables.TagEx = null;
            this.grdTables.UseAutoSizeCol = false;
            this.grdTables.UserData2 = null;
            this.grdTables.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            // 
            // btnUnassignTable
            // 
            this.btnUnassignTable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUnassignTable.BackColor = System.Drawing.Color.Transparent;
            this.btnUnassignTable.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUnassignTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnassignTable.DisableForeColor = System.Drawing.Color.White;
            this.btnUnassignTable.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUnassignTable.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnUnassignTable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUnassignTable.LanguageID = "7520";
            this.btnUnassignTable.Location = new System.Drawing.Point(401, 601);
            this.btnUnassignTable.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUnassignTable.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUnassignTable.Name = "btnUnassignTable";
            this.btnUnassignTable.Size = new System.Drawing.Size(165, 58);
            this.btnUnassignTable.TabIndex = 20057;
            this.btnUnassignTable.TabStop = false;
            this.btnUnassignTable.Text = "Unassign Table";
            this.btnUnassignTable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnassignTable.Click += new System.EventHandler(this.btnUnassignTable_Click);
            // 
            // F_CODE_SHOW_DATA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(586, 728);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_SHOW_DATA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_OPER_EMP_TABLEASSIGN";
            this.Load += new System.EventHandler(this.F_CODE_SHOW_DATA_Load);
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTables)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label16;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdTables;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnassignTable;
    }
}
