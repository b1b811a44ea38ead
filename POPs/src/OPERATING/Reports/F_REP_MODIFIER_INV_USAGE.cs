/*
 * Shows a report of inventory used by modifiers over the From/To dates, optionally narrowed to one
 * inventory category. On load it sets the date, wires the base form's buttons and fills the
 * category list before LoadData, because LoadData reads the combo's selection. Changing the
 * category or clicking a date control rebuilds the grid. LoadData pairs category rows from the
 * first result table with detail rows from the second by InvCategoryCode, adding one collapsed
 * gray total node per category followed by its detail rows. Excel export, email and column
 * selection all read that grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
	public class F_REP_MODIFIER_INV_USAGE : F_BASE
	{
		private System.ComponentModel.IContainer components = null;

		private ZENMETOR.Util.POSPanel pnlCenter;
		private ZENMETOR.Util.POSLabel lblTitle;
		private ZENMETOR.Util.POSGrid grdIvn;
		private System.Windows.Forms.ComboBox cboCategory;
		private ZENMETOR.Util.POSLabel label28;
		private ZENMETOR.Util.POSLabel label29;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private Panel pnlTopLine;
		private ZENMETOR.Util.POSLabel label17;

		/// <summary>
		/// Replaced on every LoadData. Table 0 holds one row per category and table 1 holds the
		/// detail rows.
		/// </summary>
		System.Data.DataSet dsInv = new DataSet();

		public F_REP_MODIFIER_INV_USAGE()
		{
			InitializeComponent();

			VisiblePanel(true, true, true);

			this.btnPrint.Visible = false;
			this.btnSave.Visible = false;

			CanTimeSelected = true;

			btnSelectColumns.Visible = true;
		}

		private void F_REP_MODIFIER_INV_USAGE_Load(object sender, EventArgs e)
		{
			InitNowDate();
			BtnEventList();
			LoadInvCategories();
			LoadData();
		}

		private void LoadInvCategories()
		{
			try
			{
				System.Data.DataTable dt = new DataTable();
				StringBuilder sb = new StringBuilder();
				// Puts a row with an empty code and a localized label first, doubling single
				// quotes so the message text stays a valid SQL literal. LoadData treats selected
				// index 0 as no category filter.
				sb.AppendLine("SELECT '' CATEGORY_CODE,N'" + (ZENMETOR.Util.clsConfig.getmsg("1613") ?? string.Empty).Replace("'", "''") + "'CATEGORY_NAME");
				sb.AppendLine("UNION");
				sb.AppendLine("SELECT CATEGORY_CODE,CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I' AND HIDE=0");
				ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
				cboCategory.DataSource = dt;
				cboCategory.ValueMember = dt.Columns[0].ColumnName;
				cboCategory.DisplayMember = dt.Columns[1].ColumnName;

			}
			catch (Exception ex)
			{
				// On failure the combo stays unbound, so SelectedIndex is -1 and LoadData passes a
				// null category.
				ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error While Loading Inventory Categories in Inventory Usage Report", ZENMETOR.Util.Log4NetLogger.LogType.Fatal, ex);
			}
		}

		private void BtnEventList()
		{
			btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
			btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
			btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
			btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			this.btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
			this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
		}

		private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
		{
			SelectColumnsToShow(this.grdIvn, grdIvn.Cols.OfType<Column>().Take(2).ToArray());
		}

		private void LoadData()
		{
			string strCategory = string.Empty;
			// Index 0 leaves the filter empty. An unbound combo (index -1) gives null through the
			// null-conditional.
			if (cboCategory.SelectedIndex != 0)
			{
				strCategory = cboCategory.SelectedValue?.ToString();
			}

			dsInv = ReportsRepository.REP_ModifierInvUsage(this.lbFrom.Text, this.lbTo.Text, strCategory, TimeSelected);

			grdIvn.Redraw = false;
			// Keeping only the header row clears the previous results before rows are re-added.
			grdIvn.Rows.Count = 1;
			// Free merging joins adjacent cells with equal text in these four columns, so detail
			// rows from the same check and menu item show the shared values once.
			grdIvn.AllowMerging = AllowMergingEnum.Free;
			grdIvn.Cols["RegDate"].AllowMerging = true;
			grdIvn.Cols["CheckNo"].AllowMerging = true;
			grdIvn.Cols["TicketNumber"].AllowMerging = true;
			grdIvn.Cols["MenuItem"].AllowMerging = true;

			grdIvn.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
			int idxTree = grdIvn.Cols.IndexOf("TREE");
			// Falls back to column 0 when there is no TREE column, which is also where the
			// category name is written.
			grdIvn.Tree.Column = (idxTree >= 0) ? idxTree : 0;

			// The styles are added again on every load. GrandTotal is defined here but only Total
			// is applied.
			var csDark = grdIvn.Styles.Add("GrandTotal");
			csDark.BackColor = Color.Black;
			csDark.ForeColor = Color.White;
			csDark.Font = new Font(grdIvn.Font, FontStyle.Bold);

			csDark = grdIvn.Styles.Add("Total");
			csDark.BackColor = Color.Gray;
			csDark.ForeColor = Color.White;
			csDark.Font = new Font(grdIvn.Font, FontStyle.Bold);

			// GroupJoin keeps every category row, even one with no details, which then shows zero
			// totals. Detail rows whose code matches no category are dropped. Output order follows
			// table 0.
			var result = dsInv.Tables[0].Rows.OfType<DataRow>().GroupJoin(dsInv.Tables[1].Rows.OfType<DataRow>(),
				m => m["InvCategoryCode"]?.ToString(),
				r => r["InvCategoryCode"]?.ToString(),
				(row0, row3) => new { Outer = row0, Inner = row3 });

			foreach (var r in result)
			{
				Row rowTotal = grdIvn.Rows.Add();
				rowTotal.Style = grdIvn.Styles["Total"];

				rowTotal[0] = r.Outer["InvCategoryName"]?.ToString();
				rowTotal.UserData = r.Outer;
				double ItemQty = 0, InvQty = 0, cost = 0;

				foreach (var e in r.Inner)
				{
					Row row = grdIvn.Rows.Add();

					#region Total
					double ItemQtyNo;
					// Each value is rounded to the current precision before parsing, so totals add
					// rounded figures. For example, detail costs 1.5 and 2.25 give a category cost
					// of 3.75.
					ItemQty += ItemQtyNo = ZENMETOR.Util.clsUtil.str2float(PME_Common.GetNumberByCurrentPrecision(e["ItemQty"]?.ToString()), false);

					double InvQtyNo;
					InvQty += InvQtyNo = ZENMETOR.Util.clsUtil.str2float(PME_Common.GetNumberByCurrentPrecision(e["InvQty"]?.ToString()), false);

					double costNo;
					cost += costNo = ZENMETOR.Util.clsUtil.str2float(PME_Common.GetNumberByCurrentPrecision(e["Cost"]?.ToString()), false);

					row["RegDate"] = e["HDATE"]?.ToString();
					row["CheckNo"] = e["RECEIPT_NUMBER"]?.ToString();
					row["TicketNumber"] = e["TicketNumber"]?.ToString();
					row["MenuItem"] = e["ItemName"]?.ToString();
					row["InvItemName"] = e["InvItem"]?.ToString();
					// Each quantity is formatted with the format for its own unit. Totals below
					// use PriceFormat for quantities and cost alike.
					row["ItemQty"] = ItemQtyNo.ToString(Util.GetUnitFormat(e["ItemUnit"].ToString()));
					row["InvQty"] = InvQtyNo.ToString(Util.GetUnitFormat(e["InvUnit"].ToString()));
					row["Cost"] = costNo.ToString();
					#endregion

					row.UserData = e;
				}

				rowTotal["ItemQty"] = ItemQty.ToString(PME_Common.PriceFormat);
				rowTotal["InvQty"] = InvQty.ToString(PME_Common.PriceFormat);
				rowTotal["Cost"] = cost.ToString(PME_Common.PriceFormat);

				// Only total rows are nodes. Detail rows added after one belong to it and stay
				// hidden until it is expanded.
				rowTotal.IsNode = true;
				rowTotal.Node.Level = 0;
				rowTotal.Node.Expanded = false;
			}

			grdIvn.Redraw = true;
			PME_Common.HideColumnHandler(grdIvn);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
		{
			LoadData();
		}

		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			// Scrolls nine rows per click, up here and down in btnDown_MouseClick.
			grdIvn.TopRow -= 9;
		}

		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			grdIvn.TopRow += 9;
		}

		private void btnExcel_MouseClick(object sender, MouseEventArgs e)
		{
			// The export name is the localized report title plus a timestamp to the minute. The
			// From/To texts go to the export as well.
			MenuUtil.SaveGridToFiles(grdIvn, ZENMETOR.Util.clsConfig.getmsg("6905") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, ZENMETOR.Util.clsConfig.getmsg("6905"), this.lbFrom.Text, this.lbTo.Text, false, null, false, false, false);
		}

		private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
		{
			ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("6905"), grdIvn, ZENMETOR.Util.clsConfig.getmsg("6905"), this.lbFrom.Text, this.lbTo.Text, false);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_MODIFIER_INV_USAGE));
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.cboCategory = new System.Windows.Forms.ComboBox();
			this.label28 = new ZENMETOR.Util.POSLabel();
			this.label29 = new ZENMETOR.Util.POSLabel();
			this.grdIvn = new ZENMETOR.Util.POSGrid();
			this.lblTitle = new ZENMETOR.Util.POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlTopLine = new System.Windows.Forms.Panel();
			this.label17 = new ZENMETOR.Util.POSLabel();
			this.pnTop.SuspendLayout();
			this.pnKeyboard.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdIvn)).BeginInit();
			this.pnlTopLine.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnRefresh
			// 
			this.btnRefresh.TabStop = false;
			this.btnRefresh.Visible = false;
			// 
			// btnUp
			// 
			this.btnUp.Location = new System.Drawing.Point(3, 131);
			// 
			// pnTop
			// 
			this.pnTop.Location = new System.Drawing.Point(16, 61);
			// 
			// btnDown
			// 
			this.btnDown.Location = new System.Drawing.Point(3, 195);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(3, 323);
			// 
			// btnExcel
			// 
			this.btnExcel.Location = new System.Drawing.Point(3, 387);
			// 
			// btnKeyboard
			// 
			this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
			this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
			this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
			this.btnKeyboard.Visible = true;
			// 
			// pnRight
			// 
			this.pnRight.Location = new System.Drawing.Point(945, 126);
			this.pnRight.Size = new System.Drawing.Size(65, 513);
			// 
			// pnKeyboard
			// 
			this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
			this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(3, 259);
			// 
			// chkGraphicChart
			// 
			this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
			this.chkGraphicChart.Visible = false;
			// 
			// btnSendEmail
			// 
			this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
			// 
			// btnSelectColumns
			// 
			this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
			// 
			// pnlCenter
			// 
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = ((short)(0));
			this.pnlCenter.Controls.Add(this.cboCategory);
			this.pnlCenter.Controls.Add(this.label28);
			this.pnlCenter.Controls.Add(this.label29);
			this.pnlCenter.Controls.Add(this.grdIvn);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(8, 54);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = ((short)(0));
			this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
			this.pnlCenter.TabIndex = 332;
			this.pnlCenter.WidthPercent = ((short)(0));
			// 
			// cboCategory
			// 
			this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCategory.FormattingEnabled = true;
			this.cboCategory.Location = new System.Drawing.Point(581, 38);
			this.cboCategory.Name = "cboCategory";
			this.cboCategory.Size = new System.Drawing.Size(351, 31);
			this.cboCategory.TabIndex = 419;
			this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
			// 
			// label28
			// 
			this.label28.Export = false;
			this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.ForeColor = System.Drawing.Color.Navy;
			this.label28.Location = new System.Drawing.Point(590, 14);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(152, 21);
			this.label28.TabIndex = 417;
			this.label28.Tag = "5700";
			this.label28.Text = "Inventory Category";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label29
			// 
			this.label29.BackColor = System.Drawing.Color.Navy;
			this.label29.Export = false;
			this.label29.Location = new System.Drawing.Point(581, 23);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(4, 4);
			this.label29.TabIndex = 418;
			// 
			// grdIvn
			// 
			this.grdIvn.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdIvn.AllowEditing = false;
			this.grdIvn.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdIvn.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdIvn.AutoResize = false;
			this.grdIvn.BackColor = System.Drawing.Color.White;
			this.grdIvn.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdIvn.BRightSearch = false;
			this.grdIvn.ColumnInfo = resources.GetString("grdIvn.ColumnInfo");
			this.grdIvn.Export = false;
			this.grdIvn.ExtendLastCol = true;
			this.grdIvn.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdIvn.Font = new System.Drawing.Font("Arial", 9F);
			this.grdIvn.IncludeFilter = true;
			this.grdIvn.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdIvn.Location = new System.Drawing.Point(8, 75);
			this.grdIvn.Name = "grdIvn";
			this.grdIvn.RowNumber = 0;
			this.grdIvn.Rows.Count = 1;
			this.grdIvn.Rows.DefaultSize = 18;
			this.grdIvn.Rows.MinSize = 42;
			this.grdIvn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.grdIvn.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdIvn.ShowErrors = true;
			this.grdIvn.Size = new System.Drawing.Size(924, 621);
			this.grdIvn.StyleInfo = resources.GetString("grdIvn.StyleInfo");
			this.grdIvn.TabIndex = 8;
			this.grdIvn.Tag = "1779|1550|6932|1103|1024|1344|1606|6715|1104";
			this.grdIvn.TagEx = null;
			this.grdIvn.UseAutoSizeCol = false;
			this.grdIvn.UserData2 = null;
			this.grdIvn.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdIvn.WidthPercent = ((short)(0));
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Export = false;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(11, 5);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(642, 32);
			this.lblTitle.TabIndex = 335;
			this.lblTitle.Tag = "6905";
			this.lblTitle.Text = "Modifier Inventory Usage";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.btnClose.TabIndex = 478;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlTopLine
			// 
			this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
			this.pnlTopLine.Controls.Add(this.lblTitle);
			this.pnlTopLine.Controls.Add(this.btnClose);
			this.pnlTopLine.Controls.Add(this.label17);
			this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
			this.pnlTopLine.Name = "pnlTopLine";
			this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
			this.pnlTopLine.TabIndex = 20053;
			// 
			// label17
			// 
			this.label17.Export = false;
			this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
			this.label17.Location = new System.Drawing.Point(963, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(1, 43);
			this.label17.TabIndex = 205;
			// 
			// F_REP_MODIFIER_INV_USAGE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.pnlTopLine);
			this.Name = "F_REP_MODIFIER_INV_USAGE";
			this.Load += new System.EventHandler(this.F_REP_MODIFIER_INV_USAGE_Load);
			this.Controls.SetChildIndex(this.pnlTopLine, 0);
			this.Controls.SetChildIndex(this.pnlCenter, 0);
			this.Controls.SetChildIndex(this.pnTop, 0);
			this.Controls.SetChildIndex(this.pnRight, 0);
			this.Controls.SetChildIndex(this.pnKeyboard, 0);
			this.pnTop.ResumeLayout(false);
			this.pnTop.PerformLayout();
			this.pnKeyboard.ResumeLayout(false);
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdIvn)).EndInit();
			this.pnlTopLine.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion
	}
}
