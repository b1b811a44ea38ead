/*
 * A picker that lists the caller's customer table in a grid and records the CUSTOMER_CODE of the
 * row the user selects. The constructor stores the table, the Load handler fills the grid with one
 * row per table row, Up and Down page the grid by six rows, and Select copies the highlighted
 * row's code. The caller reads it with GetSelectedCustomerCode. Select does not close the form or
 * set DialogResult.
 */
namespace POPs.DELIVERY
{
	public class F_SELECTCUSTOMER : ZENMETOR.Util.POSForm
	{
		private System.ComponentModel.IContainer components;

		private ZENMETOR.Util.POSPanel posPanel9;

		private ZENMETOR.Util.POSPanel pnlCenter;

		private System.Windows.Forms.FlowLayoutPanel pInput;

		private ZENMETOR.Util.POSGrid grdCustomerList;

		private ZENMETOR.Util.POSTableLayoutPanel tableLayoutPanel1;

		private ZENMETOR.Util.POSPanel posPanel8;

		private ZENMETOR.Util.POSPanel posPanel4;

		private ZENMETOR.Util.POSPanel posPanel5;

		private ZENMETOR.Util.POSPanel posPanel6;

		private ZENMETOR.Util.POSPanel posPanel7;

		private ZENMETOR.Util.POSPanel pnlCenterTop;

		private ZENMETOR.Util.POSPanel posPanel3;

		private ZENMETOR.Util.POSPanel posPanel2;

		private ZENMETOR.Util.POSPanel posPanel1;

		private ZENMETOR.Util.POSLabel lbl_FCaption;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		/// <summary>
		/// The constructor replaces this empty table with its argument before any handler runs.
		/// </summary>
		private System.Data.DataTable m_dtCustomerList = new System.Data.DataTable();

		/// <summary>
		/// Stays empty until Select finds a data row. Later Select presses overwrite it, and Close
		/// leaves it unchanged.
		/// </summary>
		private string m_strSelectedCustomerCode = string.Empty;

		public F_SELECTCUSTOMER(System.Data.DataTable dtCustomerList)
		{
			this.InitializeComponent();
			// The caller's table is stored and not copied. Its row order must match the grid until
			// the Select button is pressed.
			this.m_dtCustomerList = dtCustomerList;
		}

		/// <summary>
		/// Returns the same value whether the form ended by Select or by Close.
		/// </summary>
		internal string GetSelectedCustomerCode()
		{
			return this.m_strSelectedCustomerCode;
		}

		private void F_SELECTCUSTOMER_Load(object sender, System.EventArgs e)
		{
			// Trimming to one row keeps only the header, so reloading never duplicates entries.
			this.grdCustomerList.Rows.Count = 1;
			foreach (System.Data.DataRow dataRow in this.m_dtCustomerList.Rows)
			{
				// The name parts are joined with no separator. For example, X, Y and Z give "XYZ".
				// If any of the five columns read here or in Select is missing, an exception is
				// thrown.
				this.grdCustomerList.AddItem(new object[]
				{
					dataRow["LASTNAME"].ToString() + dataRow["MIDDLEINITIAL"].ToString() + dataRow["FIRSTNAME"].ToString(),
					dataRow["PHONE"].ToString(),
					dataRow["MOBILE"].ToString()
				});
			}
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			ZENMETOR.Util.POSGrid posGrid = this.grdCustomerList;
			// This moves the view up one page of 6 rows. The grid has no scroll bars, so these
			// buttons are the only way to page.
			posGrid.TopRow -= 6;
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			ZENMETOR.Util.POSGrid posGrid = this.grdCustomerList;
			// This mirrors btnUp_Click and moves the view down one page of 6 rows.
			posGrid.TopRow += 6;
		}

		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			// RowSel below 1 means nothing is selected or only the header is selected. In that
			// case the stored code keeps its previous value.
			if (this.grdCustomerList.RowSel < 1)
			{
				return;
			}
			// Grid row 0 is the fixed header, so grid row N maps to table row N-1. This holds only
			// while the grid rows are loaded in table order, which also requires sorting to stay
			// disabled.
			this.m_strSelectedCustomerCode = this.m_dtCustomerList.Rows[this.grdCustomerList.RowSel - 1]["CUSTOMER_CODE"].ToString();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Cancel is the only result this form sets itself.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid and the button column sit inside pnlCenter, framed on all four sides by
		/// 17-pixel image panels. Grid sorting is set to None here, which keeps grid rows in table
		/// order for the index mapping in Select.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.DELIVERY.F_SELECTCUSTOMER));
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.pInput = new System.Windows.Forms.FlowLayoutPanel();
			this.grdCustomerList = new ZENMETOR.Util.POSGrid();
			this.tableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
			this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.posPanel9 = new ZENMETOR.Util.POSPanel();
			this.posPanel8 = new ZENMETOR.Util.POSPanel();
			this.posPanel4 = new ZENMETOR.Util.POSPanel();
			this.posPanel5 = new ZENMETOR.Util.POSPanel();
			this.posPanel6 = new ZENMETOR.Util.POSPanel();
			this.posPanel7 = new ZENMETOR.Util.POSPanel();
			this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
			this.posPanel3 = new ZENMETOR.Util.POSPanel();
			this.posPanel2 = new ZENMETOR.Util.POSPanel();
			this.posPanel1 = new ZENMETOR.Util.POSPanel();
			this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlCenter.SuspendLayout();
			this.pInput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grdCustomerList).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			base.SuspendLayout();
			this.pnlCenter.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.pnlCenter.BackColor = System.Drawing.Color.White;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.pInput);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(2, 49);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(796, 370);
			this.pnlCenter.TabIndex = 326;
			this.pnlCenter.WidthPercent = 0;
			this.pInput.Controls.Add(this.grdCustomerList);
			this.pInput.Controls.Add(this.tableLayoutPanel1);
			this.pInput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pInput.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.pInput.Location = new System.Drawing.Point(17, 17);
			this.pInput.Name = "pInput";
			this.pInput.Size = new System.Drawing.Size(762, 336);
			this.pInput.TabIndex = 17;
			this.grdCustomerList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Columns;
			this.grdCustomerList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdCustomerList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdCustomerList.BackColor = System.Drawing.Color.White;
			this.grdCustomerList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdCustomerList.BRightSearch = false;
			this.grdCustomerList.ColumnInfo = resources.GetString("grdCustomerList.ColumnInfo");
			this.grdCustomerList.Export = false;
			this.grdCustomerList.ExtendLastCol = true;
			this.grdCustomerList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdCustomerList.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.grdCustomerList.IncludeFilter = false;
			this.grdCustomerList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdCustomerList.Location = new System.Drawing.Point(3, 3);
			this.grdCustomerList.Name = "grdCustomerList";
			this.grdCustomerList.RowNumber = 0;
			this.grdCustomerList.Rows.Count = 1;
			this.grdCustomerList.Rows.DefaultSize = 18;
			this.grdCustomerList.Rows.MinSize = 47;
			this.grdCustomerList.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.grdCustomerList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdCustomerList.SheetName = null;
			this.grdCustomerList.Size = new System.Drawing.Size(618, 332);
			this.grdCustomerList.StyleInfo = resources.GetString("grdCustomerList.StyleInfo");
			this.grdCustomerList.TabIndex = 146;
			this.grdCustomerList.Tag = "1649|1267|8720|5308|1475";
			this.grdCustomerList.TagEx = null;
			this.grdCustomerList.UseAutoSizeCol = false;
			this.grdCustomerList.UserData2 = null;
			this.grdCustomerList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdCustomerList.WidthPercent = 0;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.btnSelect, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnDown, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.btnUp, 0, 2);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(627, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(127, 332);
			this.tableLayoutPanel1.TabIndex = 145;
			this.btnSelect.BackColor = System.Drawing.Color.Transparent;
			this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
			this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSelect.DisableForeColor = System.Drawing.Color.White;
			this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
			this.btnSelect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			this.btnSelect.LanguageID = "1125";
			this.btnSelect.Location = new System.Drawing.Point(3, 3);
			this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
			this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(121, 77);
			this.btnSelect.TabIndex = 336;
			this.btnSelect.Tag = "";
			this.btnSelect.Text = "Select";
			this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			this.btnDown.BackColor = System.Drawing.Color.White;
			this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
			this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnDown.DisableImage = NResource.btnDown_off_116x58;
			this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDown.ForeColor = System.Drawing.Color.DimGray;
			this.btnDown.LanguageID = "";
			this.btnDown.Location = new System.Drawing.Point(3, 252);
			this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(121, 77);
			this.btnDown.TabIndex = 335;
			this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			this.btnUp.BackColor = System.Drawing.Color.White;
			this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
			this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnUp.DisableImage = NResource.btnUp_off_116x58;
			this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnUp.ForeColor = System.Drawing.Color.DimGray;
			this.btnUp.LanguageID = "";
			this.btnUp.Location = new System.Drawing.Point(3, 169);
			this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(121, 77);
			this.btnUp.TabIndex = 334;
			this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			this.posPanel9.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel9.BackgroundImage");
			this.posPanel9.ColumnsPerRow = 0;
			this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel9.Export = false;
			this.posPanel9.Location = new System.Drawing.Point(779, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Row = 0;
			this.posPanel9.Size = new System.Drawing.Size(17, 336);
			this.posPanel9.TabIndex = 3;
			this.posPanel9.WidthPercent = 0;
			this.posPanel8.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel8.BackgroundImage");
			this.posPanel8.ColumnsPerRow = 0;
			this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel8.Export = false;
			this.posPanel8.Location = new System.Drawing.Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Row = 0;
			this.posPanel8.Size = new System.Drawing.Size(17, 336);
			this.posPanel8.TabIndex = 2;
			this.posPanel8.WidthPercent = 0;
			this.posPanel4.ColumnsPerRow = 0;
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.posPanel4.Export = false;
			this.posPanel4.Location = new System.Drawing.Point(0, 353);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Row = 0;
			this.posPanel4.Size = new System.Drawing.Size(796, 17);
			this.posPanel4.TabIndex = 1;
			this.posPanel4.WidthPercent = 0;
			this.posPanel5.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel5.BackgroundImage");
			this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel5.ColumnsPerRow = 0;
			this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel5.Export = false;
			this.posPanel5.Location = new System.Drawing.Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Row = 0;
			this.posPanel5.Size = new System.Drawing.Size(762, 17);
			this.posPanel5.TabIndex = 3;
			this.posPanel5.WidthPercent = 0;
			this.posPanel6.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel6.BackgroundImage");
			this.posPanel6.ColumnsPerRow = 0;
			this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel6.Export = false;
			this.posPanel6.Location = new System.Drawing.Point(779, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Row = 0;
			this.posPanel6.Size = new System.Drawing.Size(17, 17);
			this.posPanel6.TabIndex = 1;
			this.posPanel6.WidthPercent = 0;
			this.posPanel7.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel7.BackgroundImage");
			this.posPanel7.ColumnsPerRow = 0;
			this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel7.Export = false;
			this.posPanel7.Location = new System.Drawing.Point(0, 0);
			this.posPanel7.Name = "posPanel7";
			this.posPanel7.Row = 0;
			this.posPanel7.Size = new System.Drawing.Size(17, 17);
			this.posPanel7.TabIndex = 0;
			this.posPanel7.WidthPercent = 0;
			this.pnlCenterTop.ColumnsPerRow = 0;
			this.pnlCenterTop.Controls.Add(this.posPanel3);
			this.pnlCenterTop.Controls.Add(this.posPanel2);
			this.pnlCenterTop.Controls.Add(this.posPanel1);
			this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCenterTop.Export = false;
			this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Row = 0;
			this.pnlCenterTop.Size = new System.Drawing.Size(796, 17);
			this.pnlCenterTop.TabIndex = 0;
			this.pnlCenterTop.WidthPercent = 0;
			this.posPanel3.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel3.BackgroundImage");
			this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel3.ColumnsPerRow = 0;
			this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel3.Export = false;
			this.posPanel3.Location = new System.Drawing.Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Row = 0;
			this.posPanel3.Size = new System.Drawing.Size(762, 17);
			this.posPanel3.TabIndex = 3;
			this.posPanel3.WidthPercent = 0;
			this.posPanel2.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel2.BackgroundImage");
			this.posPanel2.ColumnsPerRow = 0;
			this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel2.Export = false;
			this.posPanel2.Location = new System.Drawing.Point(779, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Row = 0;
			this.posPanel2.Size = new System.Drawing.Size(17, 17);
			this.posPanel2.TabIndex = 1;
			this.posPanel2.WidthPercent = 0;
			this.posPanel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel1.BackgroundImage");
			this.posPanel1.ColumnsPerRow = 0;
			this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel1.Export = false;
			this.posPanel1.Location = new System.Drawing.Point(0, 0);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Row = 0;
			this.posPanel1.Size = new System.Drawing.Size(17, 17);
			this.posPanel1.TabIndex = 0;
			this.posPanel1.WidthPercent = 0;
			this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
			this.lbl_FCaption.Export = false;
			this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18f, System.Drawing.FontStyle.Bold);
			this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
			this.lbl_FCaption.IsFlexible = false;
			this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
			this.lbl_FCaption.Name = "lbl_FCaption";
			this.lbl_FCaption.Size = new System.Drawing.Size(275, 32);
			this.lbl_FCaption.TabIndex = 329;
			this.lbl_FCaption.Tag = "5504";
			this.lbl_FCaption.Text = "Select customer";
			this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(739, 7);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(59, 34);
			this.btnClose.TabIndex = 332;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
			base.ClientSize = new System.Drawing.Size(800, 421);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.pnlCenter);
			base.Controls.Add(this.lbl_FCaption);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "F_SELECTCUSTOMER";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Load += new System.EventHandler(this.F_SELECTCUSTOMER_Load);
			this.pnlCenter.ResumeLayout(false);
			this.pInput.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.grdCustomerList).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
