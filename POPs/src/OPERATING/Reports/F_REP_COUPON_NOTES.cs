/*
 * Shows a grid of coupon notes for the chosen date range and time setting, one row per note from
 * the reports repository. When the form loads it fills in the current date and wires its button
 * handlers, then runs LoadGrid. LoadGrid is the one place that refills the grid, and every date
 * pick reruns it. Other buttons page through the grid, pick which columns show, export the grid to
 * files or open an e-mail dialog with it.
 */
using ZENMETOR.Util;
using POPs.ETC;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
	public class F_REP_COUPON_NOTES : F_BASE
	{
		private IContainer components;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		private POSLabel lblTitle;

		private POSGrid grdReport;

		private POSPanel pnlCenter;

		private Panel pnlTopLine;

		private POSLabel label17;

		/// <summary>
		/// Of the inherited buttons, print, save and the chart checkbox are hidden and the column
		/// chooser is shown. CanTimeSelected is switched on, and LoadGrid passes TimeSelected to
		/// the query.
		/// </summary>
		public F_REP_COUPON_NOTES()
		{
			InitializeComponent();
			// Sends the report panel behind the inherited top, right and keyboard panels.
			pnlCenter.SendToBack();
			VisiblePanel(true, true, true);
			btnPrint.Visible = false;
			btnSave.Visible = false;
			chkGraphicChart.Visible = false;
			CanTimeSelected = true;
			btnSelectColumns.Visible = true;
		}

		/// <summary>
		/// InitNowDate runs before the first LoadGrid, which reads its range from lbFrom.Text and
		/// lbTo.Text.
		/// </summary>
		private void F_REP_COUPON_NOTES_Load(object sender, EventArgs e)
		{
			InitNowDate();
			BtnEventList();
			LoadGrid();
		}

		/// <summary>
		/// Runs once per Load. A second call would add each handler again, so one click would run
		/// its handler twice.
		/// </summary>
		private void BtnEventList()
		{
			btnUp.MouseClick += btnUp_MouseClick;
			btnDown.MouseClick += btnDown_MouseClick;
			btnExcel.MouseClick += btnExcel_MouseClick;
			// Picking either end of the date range reloads the grid at once.
			btnFrom.MouseClick += btnRefresh_MouseClick;
			btnTo.MouseClick += btnRefresh_MouseClick;
			btnSendEmail.MouseClick += btnSendEmail_MouseClick;
			lbTo.MouseClick += btnRefresh_MouseClick;
			lbFrom.MouseClick += btnRefresh_MouseClick;
			btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
		}

		private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
		{
			SelectColumnsToShow(grdReport);
		}

		private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
		{
			// Slashes in the localized title become spaces for the e-mail text and underscores in
			// the attachment name, which gets a yyyyMMddHHmm stamp.
			string reportTitle = clsConfig.getmsg("7972").Replace("/", " ");
			ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7972").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, reportTitle);
		}

		private void LoadGrid()
		{
			try
			{
				// Grid cells are named by the ColumnInfo resource, and two DataTable columns feed
				// grid columns with other names: EmployeeName goes to RegEmp and StatusStr goes to
				// Status.
				var table = DorteRel.Repositories.ReportsRepository.REP_CouponNotes(lbFrom.Text, lbTo.Text, TimeSelected);
				// Keeps only the header row, so each reload replaces the previous result instead
				// of appending to it.
				grdReport.Rows.Count = 1;
				// Redraw stays off while rows are added and columns sized; the catch turns it
				// back on after an exception.
				grdReport.Redraw = false;
				foreach (System.Data.DataRow dataRow in table.Rows)
				{
					var row = grdReport.Rows.Add();
					row["RegDate"] = dataRow["RegDate"].ToString();
					row["CouponNo"] = dataRow["CouponNo"]?.ToString();
					row["RegEmp"] = dataRow["EmployeeName"]?.ToString();
					// The receipt number is CHECK_LINK's first 8 characters, a dash, then the next
					// 5, so "ABCDEFGH12345XYZ" shows as "ABCDEFGH-12345". A shorter or null value
					// (a note without a receipt) shows as it is.
					string checkLink = dataRow["CHECK_LINK"].ToString();
					row["ReceiptNo"] = checkLink.Length < 13 ? checkLink : checkLink.Substring(0, 8) + "-" +
						checkLink.Substring(8, 5);
					row["Notes"] = dataRow["Notes"]?.ToString();
					row["Status"] = dataRow["StatusStr"]?.ToString();
				}
				grdReport.AutoSizeCols();
				grdReport.Redraw = true;
			}
			catch (Exception ex)
			{
				grdReport.Redraw = true;
				MessageBox.Show(ex.Message);
			}
		}

		private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
		{
			LoadGrid();
		}

		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			var grid = grdReport;
			// Scrolls one page of 9 rows; the grid clamps TopRow to its valid range.
			grid.TopRow = grid.TopRow + 9;
		}

		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			var grid = grdReport;
			// Same 9-row page as btnDown, moving upward.
			grid.TopRow = grid.TopRow - 9;
		}

		private void btnExcel_MouseClick(object sender, MouseEventArgs e)
		{
			string reportTitle = clsConfig.getmsg("7972").Replace("/", " ");
			// The exported file name is the title with slashes turned into spaces, plus a
			// yyyyMMddHHmm stamp. The folder opens once the save is done.
			MenuUtil.SaveGridToFiles(grdReport, reportTitle + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), openFolderAfterSave: true, reportTitle);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// On a form shown with ShowDialog, setting DialogResult closes it, and Cancel is the
			// only result this form gives.
			DialogResult = DialogResult.Cancel;
		}

		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			LoadGrid();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each SetChildIndex call moves its control to the front. pnKeyboard is moved last, so it
		/// ends up in front, followed by pnTop, pnRight, pnlCenter and then pnlTopLine.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_REP_COUPON_NOTES));
			btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			lblTitle = new POSLabel();
			grdReport = new POSGrid();
			pnlCenter = new POSPanel();
			pnlTopLine = new Panel();
			label17 = new POSLabel();
			pnTop.SuspendLayout();
			pnKeyboard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdReport).BeginInit();
			pnlCenter.SuspendLayout();
			pnlTopLine.SuspendLayout();
			SuspendLayout();
			btnRefresh.TabStop = false;
			btnRefresh.Visible = false;
			btnUp.Location = new Point(3, 131);
			pnTop.Location = new Point(16, 61);
			btnDown.Location = new Point(3, 195);
			btnPrint.Location = new Point(3, 323);
			btnExcel.Location = new Point(3, 387);
			btnKeyboard.Dock = DockStyle.None;
			btnKeyboard.Location = new Point(7, 1);
			btnKeyboard.Size = new Size(45, 40);
			btnKeyboard.Visible = true;
			pnRight.Location = new Point(945, 126);
			pnKeyboard.BackColor = Color.FromArgb(83, 83, 83);
			pnKeyboard.BackgroundImage = (Image)resources.GetObject("pnKeyboard.BackgroundImage");
			pnKeyboard.Location = new Point(902, 1);
			btnSave.Location = new Point(3, 259);
			chkGraphicChart.Location = new Point(3, 451);
			btnSendEmail.Location = new Point(3, 515);
			btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			btnClose.BackColor = Color.Transparent;
			btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
			btnClose.LanguageID = "";
			btnClose.Location = new Point(964, 0);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(60, 42);
			btnClose.TabIndex = 326;
			btnClose.Text = "pbIconButton1";
			btnClose.Click += btnClose_Click;
			lblTitle.BackColor = Color.Transparent;
			lblTitle.Export = false;
			lblTitle.Font = new Font("Tahoma", 18f, FontStyle.Bold);
			lblTitle.ForeColor = Color.White;
			lblTitle.Location = new Point(11, 5);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size(596, 32);
			lblTitle.TabIndex = 328;
			lblTitle.Tag = "7972";
			lblTitle.Text = "Coupon Notes";
			lblTitle.TextAlign = ContentAlignment.MiddleLeft;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).AllowEditing = false;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			grdReport.BackColor = Color.White;
			((C1.Win.C1FlexGrid.Util.BaseControls.ScrollableControl)grdReport).BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			grdReport.BRightSearch = false;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).ColumnInfo = resources.GetString("grdReport.ColumnInfo");
			grdReport.Export = false;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).ExtendLastCol = true;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			grdReport.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			grdReport.IncludeFilter = true;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			grdReport.Location = new Point(8, 75);
			grdReport.Margin = new Padding(0);
			grdReport.Name = "grdReport";
			grdReport.RowNumber = 0;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).Rows.Count = 1;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).Rows.DefaultSize = 18;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).Rows.MinSize = 30;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grdReport.Size = new Size(924, 629);
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).StyleInfo = resources.GetString("grdReport.StyleInfo");
			grdReport.TabIndex = 344;
			grdReport.Tag = "1654|7142|1837|1653|6688|1107";
			grdReport.TagEx = null;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
			grdReport.UseAutoSizeCol = false;
			grdReport.UserData2 = null;
			((C1.Win.C1FlexGrid.C1FlexGridBase)grdReport).VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			grdReport.WidthPercent = 0;
			pnlCenter.BackColor = Color.Gainsboro;
			pnlCenter.ColumnsPerRow = 0;
			pnlCenter.Controls.Add(grdReport);
			pnlCenter.Export = false;
			pnlCenter.Location = new Point(8, 54);
			pnlCenter.Name = "pnlCenter";
			pnlCenter.Row = 0;
			pnlCenter.Size = new Size(1008, 705);
			pnlCenter.TabIndex = 345;
			pnlCenter.WidthPercent = 0;
			pnlTopLine.BackgroundImage = (Image)resources.GetObject("pnlTopLine.BackgroundImage");
			pnlTopLine.Controls.Add(btnClose);
			pnlTopLine.Controls.Add(lblTitle);
			pnlTopLine.Controls.Add(label17);
			pnlTopLine.Dock = DockStyle.Top;
			pnlTopLine.Location = new Point(0, 0);
			pnlTopLine.Name = "pnlTopLine";
			pnlTopLine.Size = new Size(1024, 43);
			pnlTopLine.TabIndex = 20053;
			label17.Export = false;
			label17.Image = (Image)resources.GetObject("label17.Image");
			label17.Location = new Point(963, 0);
			label17.Name = "label17";
			label17.Size = new Size(1, 43);
			label17.TabIndex = 205;
			BackColor = Color.FromArgb(83, 83, 83);
			((System.Windows.Forms.Control)this).ClientSize = new Size(1024, 768);
			this.Controls.Add(pnlCenter);
			this.Controls.Add(pnlTopLine);
			Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Name = "F_REP_COUPON_NOTES";
			Load += F_REP_COUPON_NOTES_Load;
			this.Controls.SetChildIndex(pnlTopLine, 0);
			this.Controls.SetChildIndex(pnlCenter, 0);
			this.Controls.SetChildIndex(pnRight, 0);
			this.Controls.SetChildIndex(pnTop, 0);
			this.Controls.SetChildIndex(pnKeyboard, 0);
			pnTop.ResumeLayout(false);
			pnTop.PerformLayout();
			pnKeyboard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grdReport).EndInit();
			pnlCenter.ResumeLayout(false);
			pnlTopLine.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
