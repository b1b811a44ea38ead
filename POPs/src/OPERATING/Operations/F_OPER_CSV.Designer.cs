using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Operations
{
    partial class F_OPER_CSV
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_CSV));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdCSV = new POSGrid();
            this.grdMatch = new System.Windows.Forms.DataGridView();
            this.Customer_Information = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.From_CSV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pnlCenter = new POSPanel();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnGridDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnGridUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new POSLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdCSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMatch)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdCSV
            // 
            this.grdCSV.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdCSV.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdCSV.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCSV.BackColor = System.Drawing.Color.White;
            this.grdCSV.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCSV.BRightSearch = false;
            this.grdCSV.ColumnInfo = "1,0,0,0,0,100,Columns:";
            this.grdCSV.ExtendLastCol = true;
            this.grdCSV.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCSV.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCSV.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCSV.Location = new System.Drawing.Point(17, 388);
            this.grdCSV.Name = "grdCSV";
            this.grdCSV.Rows.Count = 1;
            this.grdCSV.Rows.DefaultSize = 20;
            this.grdCSV.Rows.MinSize = 30;
            this.grdCSV.ScrollBars = ScrollBars.None;
            this.grdCSV.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCSV.Size = new System.Drawing.Size(856, 302);
            this.grdCSV.StyleInfo = resources.GetString("grdCSV.StyleInfo");
            this.grdCSV.TabIndex = 1;
            this.grdCSV.TagEx = null;
            this.grdCSV.UseAutoSizeCol = false;
            this.grdCSV.UserData2 = null;
            // 
            // grdMatch
            // 
            this.grdMatch.AllowUserToAddRows = false;
            this.grdMatch.AllowUserToDeleteRows = false;
            this.grdMatch.AllowUserToResizeColumns = false;
            this.grdMatch.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMatch.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdMatch.ColumnHeadersHeight = 35;
            this.grdMatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdMatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Customer_Information,
            this.From_CSV});
            this.grdMatch.Location = new System.Drawing.Point(17, 40);
            this.grdMatch.Name = "grdMatch";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdMatch.RowHeadersVisible = false;
            this.grdMatch.RowTemplate.Height = 23;
            this.grdMatch.ScrollBars = ScrollBars.None;
            this.grdMatch.Size = new System.Drawing.Size(856, 321);
            this.grdMatch.TabIndex = 471;
            // 
            // Customer_Information
            // 
            this.Customer_Information.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(1);
            this.Customer_Information.DefaultCellStyle = dataGridViewCellStyle4;
            this.Customer_Information.HeaderText = "Customer Information";
            this.Customer_Information.Name = "Customer_Information";
            this.Customer_Information.ReadOnly = true;
            this.Customer_Information.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // From_CSV
            // 
            this.From_CSV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(1);
            this.From_CSV.DefaultCellStyle = dataGridViewCellStyle5;
            this.From_CSV.HeaderText = "From CSV";
            this.From_CSV.Name = "From_CSV";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Controls.Add(this.btnGridDown);
            this.pnlCenter.Controls.Add(this.btnGridUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.grdCSV);
            this.pnlCenter.Controls.Add(this.grdMatch);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 472;
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImage = NResource.btnRight_on_116x58;
            this.btnRight.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRight.DisableImage = NResource.btnRight_off_116x58;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(879, 571);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRight.MouseDownImage = NResource.btnRight_click_116x58;
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(116, 58);
            this.btnRight.TabIndex = 502;
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseClick);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImage = NResource.btnLeft_on_116x58;
            this.btnLeft.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.DisableImage = NResource.btnLeft_off_116x58;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(879, 510);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLeft.MouseDownImage = NResource.btnLeft_click_116x58;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(116, 58);
            this.btnLeft.TabIndex = 501;
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseClick);
            // 
            // btnGridDown
            // 
            this.btnGridDown.BackColor = System.Drawing.Color.Transparent;
            this.btnGridDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnGridDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGridDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnGridDown.LanguageID = "";
            this.btnGridDown.Location = new System.Drawing.Point(879, 101);
            this.btnGridDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnGridDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGridDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnGridDown.Name = "btnGridDown";
            this.btnGridDown.Size = new System.Drawing.Size(116, 58);
            this.btnGridDown.TabIndex = 500;
            this.btnGridDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGridDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGridDown_MouseClick);
            // 
            // btnGridUp
            // 
            this.btnGridUp.BackColor = System.Drawing.Color.Transparent;
            this.btnGridUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnGridUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGridUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnGridUp.LanguageID = "";
            this.btnGridUp.Location = new System.Drawing.Point(879, 40);
            this.btnGridUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnGridUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGridUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnGridUp.Name = "btnGridUp";
            this.btnGridUp.Size = new System.Drawing.Size(116, 58);
            this.btnGridUp.TabIndex = 499;
            this.btnGridUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGridUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGridUp_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(879, 449);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 498;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(879, 388);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 497;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(879, 632);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 469;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 62);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(690, 654);
            this.flowLayoutPanel1.TabIndex = 475;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(610, 32);
            this.label1.TabIndex = 477;
            this.label1.Tag = "2221";
            this.label1.Text = "Import";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 476;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20055;
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_OPER_CSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pnlTopLine);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_OPER_CSV";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_OPER_CSV";
            ((System.ComponentModel.ISupportInitialize)(this.grdCSV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMatch)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private POSPanel pnlCenter;
        private FlowLayoutPanel flowLayoutPanel1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private DataGridViewTextBoxColumn Customer_Information;
        private DataGridViewComboBoxColumn From_CSV;
        private POSLabel label1;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGridDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGridUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
    }
}
