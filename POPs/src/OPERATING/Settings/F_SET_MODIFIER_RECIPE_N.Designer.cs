namespace POPs.OPERATING.Settings
{
	partial class F_SET_MODIFIER_RECIPE_N
	{
		/// <summary>
		/// Designer에서 생성한 멤버 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MODIFIER_RECIPE_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.grdRecipe = new ZENMETOR.Util.POSGrid();
            this.cboRecipeCategory = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(349, 32);
            this.label1.TabIndex = 374;
            this.label1.Tag = "1024";
            this.label1.Text = "Inventory Item";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnCancel);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.grdRecipe);
            this.pnlCenter.Controls.Add(this.cboRecipeCategory);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Location = new System.Drawing.Point(4, 47);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(496, 592);
            this.pnlCenter.TabIndex = 375;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new System.Drawing.Point(372, 460);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(116, 58);
            this.btnSelect.TabIndex = 20045;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelect_MouseClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DisableForeColor = System.Drawing.Color.White;
            this.btnCancel.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCancel.LanguageID = "1100";
            this.btnCancel.Location = new System.Drawing.Point(372, 522);
            this.btnCancel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCancel.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(116, 58);
            this.btnCancel.TabIndex = 20044;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseClick);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(20, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(328, 21);
            this.label2.TabIndex = 414;
            this.label2.Tag = "5701";
            this.label2.Text = "Inventory Item List";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(11, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 415;
            // 
            // grdRecipe
            // 
            this.grdRecipe.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdRecipe.AllowEditing = false;
            this.grdRecipe.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdRecipe.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdRecipe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.grdRecipe.AutoResize = false;
            this.grdRecipe.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdRecipe.BackColor = System.Drawing.Color.White;
            this.grdRecipe.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdRecipe.BRightSearch = false;
            this.grdRecipe.busepos = true;
            this.grdRecipe.ColumnInfo = resources.GetString("grdRecipe.ColumnInfo");
            this.grdRecipe.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdRecipe.ExtendLastCol = true;
            this.grdRecipe.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdRecipe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRecipe.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdRecipe.Location = new System.Drawing.Point(23, 109);
            this.grdRecipe.Name = "grdRecipe";
            this.grdRecipe.Rows.Count = 1;
            this.grdRecipe.Rows.DefaultSize = 23;
            this.grdRecipe.Rows.MinSize = 40;
            this.grdRecipe.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdRecipe.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdRecipe.ShowSort = false;
            this.grdRecipe.Size = new System.Drawing.Size(332, 469);
            this.grdRecipe.StyleInfo = resources.GetString("grdRecipe.StyleInfo");
            this.grdRecipe.TabIndex = 413;
            this.grdRecipe.TabStop = false;
            this.grdRecipe.Tag = "1024|1218";
            this.grdRecipe.TagEx = null;
            this.grdRecipe.UseAutoSizeCol = false;
            this.grdRecipe.UserData2 = null;
            this.grdRecipe.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            // 
            // cboRecipeCategory
            // 
            this.cboRecipeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecipeCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecipeCategory.FormattingEnabled = true;
            this.cboRecipeCategory.Location = new System.Drawing.Point(23, 42);
            this.cboRecipeCategory.Name = "cboRecipeCategory";
            this.cboRecipeCategory.Size = new System.Drawing.Size(332, 31);
            this.cboRecipeCategory.TabIndex = 412;
            this.cboRecipeCategory.SelectedValueChanged += new System.EventHandler(this.cboRecipeCategory_SelectedValueChanged);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(20, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(328, 21);
            this.label28.TabIndex = 410;
            this.label28.Tag = "5700";
            this.label28.Text = "Inventory Category";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(11, 28);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 411;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(442, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 42);
            this.btnClose.TabIndex = 372;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_MODIFIER_RECIPE_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(504, 643);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MODIFIER_RECIPE_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
