namespace POPs.ETC
{
    partial class F_SETPOSID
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SETPOSID));
            this.btnSave = new ZENMETOR.Util.POSButton();
            this.grdPOSID = new ZENMETOR.Util.POSGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOSID)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.CImage = ((System.Drawing.Image)(resources.GetObject("btnSave.CImage")));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.IMGLOCK = true;
            this.btnSave.Location = new System.Drawing.Point(458, 272);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(145, 48);
            this.btnSave.StrokeColor = System.Drawing.Color.Black;
            this.btnSave.TabIndex = 168;
            this.btnSave.TagEx = null;
            this.btnSave.usepos = false;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grdPOSID
            // 
            this.grdPOSID.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdPOSID.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdPOSID.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdPOSID.BackColor = System.Drawing.Color.White;
            this.grdPOSID.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPOSID.BRightSearch = false;
            this.grdPOSID.ColumnInfo = resources.GetString("grdPOSID.ColumnInfo");
            this.grdPOSID.ExtendLastCol = true;
            this.grdPOSID.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdPOSID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPOSID.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdPOSID.Location = new System.Drawing.Point(28, 62);
            this.grdPOSID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPOSID.Name = "grdPOSID";
            this.grdPOSID.Rows.Count = 1;
            this.grdPOSID.Rows.DefaultSize = 18;
            this.grdPOSID.Rows.MinSize = 30;
            this.grdPOSID.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdPOSID.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPOSID.Size = new System.Drawing.Size(411, 258);
            this.grdPOSID.StyleInfo = resources.GetString("grdPOSID.StyleInfo");
            this.grdPOSID.TabIndex = 0;
            this.grdPOSID.TagEx = null;
            this.grdPOSID.UseAutoSizeCol = false;
            this.grdPOSID.UserData2 = null;
            this.grdPOSID.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // F_SETPOSID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(626, 349);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grdPOSID);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SETPOSID";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SETPOSID_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPOSID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSGrid grdPOSID;
        private ZENMETOR.Util.POSButton btnSave;
    }
}
