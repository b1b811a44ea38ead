/*
 * A menu price report form that loads category, item, size and four price columns into a
 * tree-styled grid, with scrolling, column choice, Excel export and e-mail. On Load, the date is
 * set first, then the button handlers are wired, then the grid is filled. Every handler works on
 * the same grdReport, so a reload, export or e-mail always uses whatever rows and visible columns
 * the grid holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ETC;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Reports
{
	/// <summary>
	/// Builds on F_BASE, which supplies the shared side buttons, date labels and top panel that
	/// this form shows, hides or wires.
	/// </summary>
	public class F_REP_MENU : F_BASE
	{
		private IContainer components;

		private PBIconButton btnClose;

		private POSLabel lblTitle;

		private POSGrid grdReport;

		private POSPanel pnlCenter;

		private Panel pnlTopLine;

		private POSLabel label17;

		/// <summary>
		/// SendToBack moves the centre panel to the back of the form's z-order, so the panels
		/// supplied by the base form stay in front of it.
		/// </summary>
		public F_REP_MENU()
		{
			InitializeComponent();
			pnlCenter.SendToBack();
			VisiblePanel(true, true, true);
			base.btnPrint.Visible = false;
			base.btnSave.Visible = false;
			base.chkGraphicChart.Visible = false;
			pnTop.Visible = false;
			CanTimeSelected = true;
			btnSelectColumns.Visible = true;
		}

		/// <summary>
		/// The handlers are attached here rather than in the constructor, so they exist only after
		/// the form has loaded.
		/// </summary>
		private void F_REP_MENU_Load(object sender, EventArgs e)
		{
			InitNowDate();
			BtnEventList();
			LoadGrid();
		}

		/// <summary>
		/// Each += adds a handler, so calling this method a second time would make every click run
		/// its handler twice.
		/// </summary>
		private void BtnEventList()
		{
			btnUp.MouseClick += btnUp_MouseClick;
			btnDown.MouseClick += btnDown_MouseClick;
			btnExcel.MouseClick += btnExcel_MouseClick;
			btnSendEmail.MouseClick += btnSendEmail_MouseClick;
			// Clicking either date label reloads the grid, even though the report query is called
			// without a date argument.
			lbTo.MouseClick += btnRefresh_MouseClick;
			lbFrom.MouseClick += btnRefresh_MouseClick;
			btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
		}

		private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
		{
			SelectColumnsToShow(grdReport, null);
		}

		private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
		{
			// The e-mail subject uses the report title with slashes replaced by spaces, while the
			// attachment name uses underscores and a minute timestamp, for example
			// "Menu_Report_202401011230".
			string reportTitle = clsConfig.getmsg("5418").Replace("/", " ");
			ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("5418").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, reportTitle, "", "", false);
		}

		/// <summary>
		/// Rebuilds the whole grid from the repository on every call and reapplies formats, sorting
		/// and tree settings each time. If anything throws, the message is shown and the grid keeps
		/// whatever rows were added before the failure.
		/// </summary>
		private void LoadGrid()
		{
			try
			{
				DataTable dataTable = ReportsRepository.REP_MENU_REPORT(null);
				// Row 0 is the fixed header row; resetting the count to 1 drops every data row
				// from an earlier load, so a refresh replaces the list instead of appending to it.
				grdReport.Rows.Count = 1;
				foreach (DataRow item in dataTable.Rows)
				{
					// Rows are added in the order the repository returns them, so the category
					// grouping in the tree depends on that order.
					Row row = grdReport.Rows.Add();
					row["CATEGORY"] = item["CATEGORY"]?.ToString();
					row["ITEM"] = item["ITEM"]?.ToString();
					row["SIZE"] = item["SIZE"]?.ToString();
					// Each price is read as text and converted, so a null column becomes an empty
					// string before the conversion.
					row["PRICE"] = clsUtil.str2float(item["PRICE"]?.ToString(), false);
					row["DINEINPRICE"] = clsUtil.str2float(item["DINEINPRICE"]?.ToString(), false);
					row["QSERVEPRICE"] = clsUtil.str2float(item["QSERVEPRICE"]?.ToString(), false);
					row["DELIVERYPRICE"] = clsUtil.str2float(item["DELIVERYPRICE"]?.ToString(), false);
				}
				MenuUtil.InitGridHeaderColumnsCaption(grdReport);
				// The designer sets sorting to None; it is switched to Free only once the data is
				// loaded.
				grdReport.AllowSorting = AllowSortingEnum.Free;
				grdReport.Cols["CATEGORY"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.CATEGORY_CHAR10);
				grdReport.Cols["ITEM"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.CATEGORY_CHAR10);
				grdReport.Cols["SIZE"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.CATEGORY_CHAR10);
				grdReport.Cols["PRICE"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
				grdReport.Cols["DINEINPRICE"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
				grdReport.Cols["QSERVEPRICE"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
				grdReport.Cols["DELIVERYPRICE"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
				grdReport.Cols["CATEGORY"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["ITEM"].TextAlign = TextAlignEnum.CenterCenter;
				grdReport.Cols["SIZE"].TextAlign = TextAlignEnum.CenterCenter;
				// Only the price columns get fixed widths; the text columns keep the widths from
				// the stored column layout.
				grdReport.Cols["PRICE"].Width = 95;
				grdReport.Cols["DINEINPRICE"].Width = 85;
				grdReport.Cols["QSERVEPRICE"].Width = 85;
				grdReport.Cols["DELIVERYPRICE"].Width = 85;
				// Column 1 holds the tree lines and expand symbols; moving CATEGORY away from that
				// position separates the grouping from its labels.
				grdReport.Tree.Column = 1;
				grdReport.Tree.Style = TreeStyleFlags.Simple | TreeStyleFlags.Symbols;
				grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;
				// Clearing subtotals removes any aggregate rows while keeping the tree layout, so
				// only item rows are shown.
				grdReport.Subtotal(AggregateEnum.Clear);
				grdReport.ExtendLastCol = true;
				grdReport.Redraw = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
		{
			LoadGrid();
		}

		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			// Scrolls down by nine rows per click; the Up button moves back by the same step.
			grdReport.TopRow += 9;
		}

		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			grdReport.TopRow -= 9;
		}

		/// <summary>
		/// Unlike the e-mail attachment, the exported file name keeps spaces where the title had
		/// slashes, for example "Menu Report_202401011230".
		/// </summary>
		private void btnExcel_MouseClick(object sender, MouseEventArgs e)
		{
			string reportTitle = clsConfig.getmsg("5418").Replace("/", " ");
			MenuUtil.SaveGridToFiles(grdReport, reportTitle + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, reportTitle, "", "", false, (List<CellRange>)null, false, false, false);
		}

		/// <summary>
		/// This handler is wired in InitializeComponent, not in BtnEventList.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Returning Cancel closes a form shown as a dialog.
			base.DialogResult = DialogResult.Cancel;
		}

		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			LoadGrid();
		}

		/// <summary>
		/// components is never assigned in the form's own code, so it stays null and only
		/// base.Dispose does the cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The side buttons are placed 64 pixels apart, from btnUp at 131 down to btnSendEmail at
		/// 515. btnRefresh is hidden, so a reload can only come from the date labels. The title's
		/// Tag matches the message ID used for export and e-mail names.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Reports.F_REP_MENU));
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.lblTitle = new ZENMETOR.Util.POSLabel();
			this.grdReport = new ZENMETOR.Util.POSGrid();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.pnlTopLine = new System.Windows.Forms.Panel();
			this.label17 = new ZENMETOR.Util.POSLabel();
			this.pnTop.SuspendLayout();
			this.pnKeyboard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
			this.pnlCenter.SuspendLayout();
			this.pnlTopLine.SuspendLayout();
			this.SuspendLayout();
			// btnRefresh
			this.btnRefresh.TabStop = false;
			this.btnRefresh.Visible = false;
			// btnUp
			this.btnUp.Location = new System.Drawing.Point(3, 131);
			// pnTop
			this.pnTop.Location = new System.Drawing.Point(16, 61);
			// btnDown
			this.btnDown.Location = new System.Drawing.Point(3, 195);
			// btnPrint
			this.btnPrint.Location = new System.Drawing.Point(3, 323);
			// btnExcel
			this.btnExcel.Location = new System.Drawing.Point(3, 387);
			// btnKeyboard
			this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
			this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
			this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
			this.btnKeyboard.Visible = true;
			// pnRight
			this.pnRight.Location = new System.Drawing.Point(945, 126);
			// pnKeyboard
			this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
			this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
			// btnSave
			this.btnSave.Location = new System.Drawing.Point(3, 259);
			// chkGraphicChart
			this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
			// btnSendEmail
			this.btnSendEmail.Location = new System.Drawing.Point(3, 515);
			// btnClose
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(964, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(60, 42);
			this.btnClose.TabIndex = 326;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// lblTitle
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Export = false;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(11, 5);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(596, 32);
			this.lblTitle.TabIndex = 328;
			this.lblTitle.Tag = "5418";
			this.lblTitle.Text = "Menu Report";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// grdReport
			this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdReport.AllowEditing = false;
			this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdReport.BackColor = System.Drawing.Color.White;
			this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdReport.BRightSearch = false;
			this.grdReport.ColumnInfo = ((string)(resources.GetObject("grdReport.ColumnInfo")));
			this.grdReport.Export = false;
			this.grdReport.ExtendLastCol = true;
			this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdReport.IncludeFilter = true;
			this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdReport.Location = new System.Drawing.Point(8, 75);
			this.grdReport.Margin = new System.Windows.Forms.Padding(0);
			this.grdReport.Name = "grdReport";
			this.grdReport.RowNumber = 0;
			this.grdReport.Rows.Count = 1;
			this.grdReport.Rows.DefaultSize = 18;
			this.grdReport.Rows.MinSize = 30;
			this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdReport.Size = new System.Drawing.Size(924, 629);
			this.grdReport.StyleInfo = ((string)(resources.GetObject("grdReport.StyleInfo")));
			this.grdReport.TabIndex = 344;
			this.grdReport.Tag = "1095|2224|1505|1218|1134|1135|1137";
			this.grdReport.TagEx = null;
			this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
			this.grdReport.UseAutoSizeCol = false;
			this.grdReport.UserData2 = null;
			this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdReport.WidthPercent = 0;
			// pnlCenter
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.grdReport);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(8, 54);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
			this.pnlCenter.TabIndex = 345;
			this.pnlCenter.WidthPercent = 0;
			// pnlTopLine
			this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
			this.pnlTopLine.Controls.Add(this.btnClose);
			this.pnlTopLine.Controls.Add(this.lblTitle);
			this.pnlTopLine.Controls.Add(this.label17);
			this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
			this.pnlTopLine.Name = "pnlTopLine";
			this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
			this.pnlTopLine.TabIndex = 20053;
			// label17
			this.label17.Export = false;
			this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
			this.label17.Location = new System.Drawing.Point(963, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(1, 43);
			this.label17.TabIndex = 205;
			// F_REP_MENU
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.pnlTopLine);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "F_REP_MENU";
			this.Load += new System.EventHandler(this.F_REP_MENU_Load);
			this.Controls.SetChildIndex(this.pnlTopLine, 0);
			this.Controls.SetChildIndex(this.pnlCenter, 0);
			this.Controls.SetChildIndex(this.pnRight, 0);
			this.Controls.SetChildIndex(this.pnTop, 0);
			this.Controls.SetChildIndex(this.pnKeyboard, 0);
			this.pnTop.ResumeLayout(false);
			this.pnTop.PerformLayout();
			this.pnKeyboard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			this.pnlTopLine.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
