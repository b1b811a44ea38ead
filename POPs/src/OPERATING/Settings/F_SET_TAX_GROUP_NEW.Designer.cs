namespace POPs.OPERATING.Settings
{
    partial class F_SET_TAX_GROUP_NEW
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_TAX_GROUP_NEW));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtName2 = new System.Windows.Forms.TextBox();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.rdoTaxExclusive = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoTaxIncluded = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.grdTaxes = new ZENMETOR.Util.POSGrid();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTaxRate = new System.Windows.Forms.Panel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxes)).BeginInit();
            this.pnlTaxRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(460, 32);
            this.label1.TabIndex = 336;
            this.label1.Tag = "8064";
            this.label1.Text = "Tax Group";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlTaxRate);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.txtName2);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.txtName);
            this.pnlCenter.Controls.Add(this.label20);
            this.pnlCenter.Controls.Add(this.label21);
            this.pnlCenter.Controls.Add(this.grdTaxes);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(747, 633);
            this.pnlCenter.TabIndex = 338;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(612, 75);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20096;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtName2
            // 
            this.txtName2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName2.Location = new System.Drawing.Point(19, 105);
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(284, 30);
            this.txtName2.TabIndex = 1;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.Location = new System.Drawing.Point(16, 81);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(246, 21);
            this.posLabel5.TabIndex = 20094;
            this.posLabel5.Tag = "1108";
            this.posLabel5.Text = "Secondary Name";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.Location = new System.Drawing.Point(7, 90);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20095;
            // 
            // rdoTaxExclusive
            // 
            this.rdoTaxExclusive.BackColor = System.Drawing.Color.Transparent;
            this.rdoTaxExclusive.Checked = true;
            this.rdoTaxExclusive.CheckedBackgroundImage = null;
            this.rdoTaxExclusive.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoTaxExclusive.CheckedIcon = NResource.Radio_on;
            this.rdoTaxExclusive.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTaxExclusive.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.rdoTaxExclusive.Icon = NResource.Radio_off;
            this.rdoTaxExclusive.LanguageID = "8063";
            this.rdoTaxExclusive.Location = new System.Drawing.Point(11, 31);
            this.rdoTaxExclusive.Name = "rdoTaxExclusive";
            this.rdoTaxExclusive.Size = new System.Drawing.Size(214, 30);
            this.rdoTaxExclusive.TabIndex = 20092;
            this.rdoTaxExclusive.TabStop = true;
            this.rdoTaxExclusive.Tag = "8063";
            this.rdoTaxExclusive.Text = "Tax Exclusive";
            this.rdoTaxExclusive.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoTaxExclusive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoTaxExclusive.UseVisualStyleBackColor = true;
            // 
            // rdoTaxIncluded
            // 
            this.rdoTaxIncluded.BackColor = System.Drawing.Color.Transparent;
            this.rdoTaxIncluded.CheckedBackgroundImage = null;
            this.rdoTaxIncluded.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoTaxIncluded.CheckedIcon = NResource.Radio_on;
            this.rdoTaxIncluded.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTaxIncluded.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.rdoTaxIncluded.Icon = NResource.Radio_off;
            this.rdoTaxIncluded.LanguageID = "8062";
            this.rdoTaxIncluded.Location = new System.Drawing.Point(11, 64);
            this.rdoTaxIncluded.Name = "rdoTaxIncluded";
            this.rdoTaxIncluded.Size = new System.Drawing.Size(214, 30);
            this.rdoTaxIncluded.TabIndex = 20091;
            this.rdoTaxIncluded.Tag = "8062";
            this.rdoTaxIncluded.Text = "Tax Inclusive";
            this.rdoTaxIncluded.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoTaxIncluded.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoTaxIncluded.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(612, 11);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20038;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(19, 34);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(284, 30);
            this.txtName.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.Export = false;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.OrangeRed;
            this.label20.Location = new System.Drawing.Point(16, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(246, 21);
            this.label20.TabIndex = 411;
            this.label20.Tag = "1031";
            this.label20.Text = "Group Name";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.OrangeRed;
            this.label21.Export = false;
            this.label21.Location = new System.Drawing.Point(7, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 412;
            // 
            // grdTaxes
            // 
            this.grdTaxes.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdTaxes.AllowEditing = false;
            this.grdTaxes.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdTaxes.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdTaxes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdTaxes.AutoResize = false;
            this.grdTaxes.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdTaxes.BackColor = System.Drawing.Color.White;
            this.grdTaxes.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdTaxes.BRightSearch = false;
            this.grdTaxes.busepos = true;
            this.grdTaxes.ColumnInfo = resources.GetString("grdTaxes.ColumnInfo");
            this.grdTaxes.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdTaxes.Export = false;
            this.grdTaxes.ExtendLastCol = true;
            this.grdTaxes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdTaxes.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTaxes.IncludeFilter = false;
            this.grdTaxes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdTaxes.Location = new System.Drawing.Point(19, 152);
            this.grdTaxes.Name = "grdTaxes";
            this.grdTaxes.RowNumber = 0;
            this.grdTaxes.Rows.Count = 1;
            this.grdTaxes.Rows.DefaultSize = 23;
            this.grdTaxes.Rows.MinSize = 40;
            this.grdTaxes.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdTaxes.ShowSort = false;
            this.grdTaxes.Size = new System.Drawing.Size(709, 468);
            this.grdTaxes.StyleInfo = resources.GetString("grdTaxes.StyleInfo");
            this.grdTaxes.TabIndex = 407;
            this.grdTaxes.TabStop = false;
            this.grdTaxes.Tag = "8048|5015|7941|8082";
            this.grdTaxes.TagEx = null;
            this.grdTaxes.UseAutoSizeCol = false;
            this.grdTaxes.UserData2 = null;
            this.grdTaxes.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdTaxes.WidthPercent = 0;
            this.grdTaxes.Click += new System.EventHandler(this.grdTaxes_Click);
            this.grdTaxes.Paint += new System.Windows.Forms.PaintEventHandler(this.grdTaxes_Paint);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(703, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 449;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(649, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 448;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(706, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 337;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTaxRate
            // 
            this.pnlTaxRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTaxRate.Controls.Add(this.label3);
            this.pnlTaxRate.Controls.Add(this.label4);
            this.pnlTaxRate.Controls.Add(this.rdoTaxExclusive);
            this.pnlTaxRate.Controls.Add(this.rdoTaxIncluded);
            this.pnlTaxRate.Location = new System.Drawing.Point(333, 34);
            this.pnlTaxRate.Name = "pnlTaxRate";
            this.pnlTaxRate.Size = new System.Drawing.Size(250, 101);
            this.pnlTaxRate.TabIndex = 20098;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.Location = new System.Drawing.Point(8, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 451;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(15, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(204, 23);
            this.label4.TabIndex = 450;
            this.label4.Tag = "8084";
            this.label4.Text = "Tax Options";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_TAX_GROUP_NEW
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(767, 695);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_TAX_GROUP_NEW";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_TAX_GROUP_NEW_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxes)).EndInit();
            this.pnlTaxRate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdTaxes;
        private System.Windows.Forms.TextBox txtName;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label21;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoTaxIncluded;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoTaxExclusive;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton serviceTaxExclusive;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton serviceTaxInclusive;
        private System.Windows.Forms.TextBox txtName2;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private System.Windows.Forms.Panel pnlTaxRate;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label4;
    }
}
