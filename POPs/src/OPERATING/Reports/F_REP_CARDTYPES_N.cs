/*
 * Shows card sales per card company for a date range in a header grid, and shows the transactions
 * of the selected company in a detail grid below it. The From/To labels and the five type buttons
 * lead to DateCompare. DateCompare calls the instance LoadGrid, which adds the type filter and
 * passes everything to the static LoadGrid that queries ReportsRepository. Selecting a header row
 * raises GrdHeader_SelChange. It reads the DataRow kept in that row's UserData and hands the
 * detail query result to DrawDetailGrid, which adds grand totals and masks card numbers. The
 * spreadsheet and email exports first join both grids into the hidden posGrid1.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
	/// <summary>
	/// Members used here but not declared here, such as lbFrom, lbTo, btnUp, btnExcel, TimeSelected
	/// and SelectColumnsToShow, come from F_BASE or its bases.
	/// </summary>
	public class F_REP_CARDTYPES_N : F_BASE
	{
		private IContainer components;

		private POSLabel label1;

		private POSPanel pnlCenter;

		public POSGrid grdHeader;

		private PBIconCheckedButton chkSettle;

		private PBIconCheckedButton chkCancel;

		private PBIconCheckedButton chkManualSettle;

		private PBIconCheckedButton chkCancelManualSettle;

		private PBIconCheckedButton chkAll;

		private DataTable dtHeader = new DataTable();

		private PBIconButton btnClose;

		private Panel pnlTopLine;

		private POSLabel label2;

		public POSGrid grdDetails;

		/// <summary>
		/// Hidden staging grid, set to Visible false and 19 by 10 pixels in InitializeComponent,
		/// that only ever holds the joined table built for an export.
		/// </summary>
		public POSGrid posGrid1;

		public F_REP_CARDTYPES_N()
		{
			InitializeComponent();
			pnlCenter.SendToBack();
			VisiblePanel(true, true, true);
			btnPrint.Visible = false;
			btnSave.Visible = false;
			chkGraphicChart.Visible = false;
			// TimeSelected is passed to both repository queries, for the header list and for the
			// details.
			CanTimeSelected = true;
			btnSelectColumns.Visible = true;
		}

		private void F_REP_CARDTYPES_N_Load(object sender, EventArgs e)
		{
			// Must run before chkAll is checked below, because that path reaches DateCompare,
			// which parses the label texts as dates.
			InitNowDate();
			// Checking All raises CheckedChanged, which already reloads the grid, so the later
			// LoadGrid call loads it a second time.
			chkAll.Checked = true;
			// Called only from Load; each call adds another set of handlers, so calling it again
			// would run every click twice.
			BtnEventList();
			InitFooterStyle("Total_H", grdHeader);
			InitFooterStyle("Total_D", grdDetails);
			LoadGrid();
		}

		private void BtnEventList()
		{
			btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
			btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
			btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
			// The From/To buttons and labels all route to the refresh handler, so any click on
			// them checks the range again and reloads the header grid.
			btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
			lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
		}

		private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
		{
			// The first two detail columns are passed separately from the rest in the column
			// chooser.
			SelectColumnsToShow(grdDetails, (from c in grdDetails.Cols.OfType<C1.Win.C1FlexGrid.Column>().Take(2)
				select c).ToArray());
		}

		private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (grdHeader.Rows.Count > 1)
				{
					grdHeader.Row = 1;
				}
				grdHeader.Redraw = false;
				grdDetails.Redraw = false;
				grdHeader.Enabled = false;
				grdDetails.Enabled = false;
				// Moving to row 1 and then to -1 leaves no row selected, so SelChange clears
				// grdDetails and JoinTwoGrids receives no leftover detail rows.
				grdHeader.Row = -1;
				// Builds one table from both grids into the hidden posGrid1, so the email carries
				// the same data as the spreadsheet export.
				DataTable dataTable = MenuUtil.JoinTwoGrids(grdHeader, grdDetails, 0, false, true, true);
				posGrid1.DataSource = dataTable;
				PME_Common.HideColumnHandler(posGrid1);
				// The file name uses message 1083 with "/" replaced by "_", followed by a 12-digit
				// timestamp to the minute; the title keeps the unreplaced text.
				ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("1083").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), posGrid1, clsConfig.getmsg("1083"), lbFrom.Text, lbTo.Text);
			}
			catch
			{
			}
			finally
			{
				grdHeader.Enabled = true;
				grdDetails.Enabled = true;
				grdHeader.Redraw = true;
				grdDetails.Redraw = true;
			}
		}

		private void LoadGrid()
		{
			// The filter string travels to the static overload as appType; it is empty when All is
			// checked.
			string queryWhereOfCheckType = GetQueryWhereOfCheckType();
			LoadGrid(lbFrom.Text, lbTo.Text, grdHeader, grdDetails, queryWhereOfCheckType, TimeSelected);
		}

		/// <summary>
		/// Static, so other screens can fill a header grid with the same query. It empties both
		/// grids first, so details from the previous company do not stay under a new list.
		/// </summary>
		public static void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader, POSGrid grdDetails, string appType, bool timeSelected)
		{
			try
			{
				// Count 1 keeps only the fixed header row at index 0, which is why the loops over
				// data rows here start at 1.
				grdHeader.Rows.Count = 1;
				grdDetails.Rows.Count = 1;
				// Both the normal path and the catch turn Redraw back on, so a failed query does
				// not leave the grid frozen.
				grdHeader.Redraw = false;
				DataTable dataTable = ReportsRepository.REP_SalesByCardType_Header(lbFrom, lbTo, appType, timeSelected);
                foreach (DataRow row in dataTable.Rows)
                {
                    Row gridRow = grdHeader.Rows.Add();
                    gridRow["CompanyName"] = row["CARDCOMPANY_NAME"].ToString();
                    // Amounts are stored as text already formatted with PriceFormat, not as
                    // numbers.
                    gridRow["TotalAmount"] = clsUtil.str2float(row["AMT"], false).ToString(PME_Common.PriceFormat);
                    gridRow["TotalCommission"] = clsUtil.str2float(row["Commission"], false).ToString(PME_Common.PriceFormat);
                    // Keeps the source row so SelChange can read the date range and company code
                    // for the detail query.
                    gridRow.UserData = row;
                }
                if (grdHeader.Rows.Count > 1)
				{
					// Only sized when at least one data row was added.
					grdHeader.AutoSizeCols();
				}
				grdHeader.Redraw = true;
			}
			catch (Exception ex)
			{
				grdHeader.Redraw = true;
				// Header errors appear in a plain MessageBox, while detail errors use
				// F_BAS_MESSAGE.
				MessageBox.Show(ex.Message);
			}
		}

		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			// Scrolls nine rows at a time; TopRow is not checked against the row count here.
			grdHeader.TopRow += 9;
		}

		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			// Mirrors btnDown: moves the top visible row up by nine.
			grdHeader.TopRow -= 9;
		}

		private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
		{
			DateCompare();
		}

		private string GetQueryWhereOfCheckType()
		{
			StringBuilder stringBuilder = new StringBuilder();
			string result = string.Empty;
			// Four slots, one per type button, so checkTypeCount is at most 4 and the indexed
			// writes stay inside the array.
			string[] checkTypes = new string[4];
			int checkTypeCount = 0;
			if (chkAll.Checked)
			{
				// An empty string means no filter on transaction type; the same empty result is
				// returned when nothing is checked.
				return string.Empty;
			}
			if (chkSettle.Checked)
			{
                // Codes are added in a fixed order whatever the click order. For example, with
                // Cancel and Cancel Of Manual Settle checked, the result is "'2', '4'".
                checkTypes[checkTypeCount++] = "'1'";
			}
			if (chkCancel.Checked)
			{
                checkTypes[checkTypeCount++] = "'2'";
			}
			if (chkManualSettle.Checked)
			{
                checkTypes[checkTypeCount++] = "'3'";
			}
			if (chkCancelManualSettle.Checked)
			{
                checkTypes[checkTypeCount++] = "'4'";
            }
			if (checkTypeCount > 0)
			{
				// Gives a quoted list such as "'1', '3'" when Settle and Manual Settle are
				// checked; the repository is expected to use it inside an IN clause.
				result = string.Join(", ", checkTypes, 0, checkTypeCount);
			}
			return result;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// When the form is shown with ShowDialog, setting DialogResult closes it.
			base.DialogResult = DialogResult.Cancel;
		}

		private void rbCheck_CheckedChanged(object sender, EventArgs e)
		{
			DateCompare();
		}

		private void chkbutton_CheckedChanged(object sender, EventArgs e)
		{
			// When no single type is left checked, All is turned back on so the report never runs
			// with an empty selection.
			if (!chkSettle.Checked && !chkManualSettle.Checked && !chkCancel.Checked && !chkCancelManualSettle.Checked)
			{
				chkAll.Checked = true;
				CommandCheckAll(isChecked: true);
				return;
			}
			// All five type buttons share this handler, so the sender decides which branch runs.
			PBIconCheckedButton pBIconCheckedButton = (PBIconCheckedButton)sender;
			string name = pBIconCheckedButton.Name;
			// Compares against the Name set in InitializeComponent, so renaming the control breaks
			// the All branch.
			if (name == "chkAll")
			{
				CommandCheckAll(pBIconCheckedButton.Checked);
			}
			else if (pBIconCheckedButton != null && pBIconCheckedButton.Checked)
			{
				// Checking any single type clears All, since All is what makes the filter empty.
				chkAll.Checked = false;
			}
			// Every toggle that gets here reloads the header grid, in addition to any reload done
			// through CommandCheckAll.
			DateCompare();
		}

		private void CommandCheckAll(bool isChecked)
		{
			// Unchecking All does nothing here; the caller still reloads afterwards.
			if (isChecked)
			{
				// Setting these to false raises CheckedChanged on each one, and each of those
				// calls can reload the grid again.
				chkSettle.Checked = false;
				chkCancel.Checked = false;
				chkManualSettle.Checked = false;
				chkCancelManualSettle.Checked = false;
				DateCompare();
			}
		}

		private void DateCompare()
		{
			// A start date after the end date is pulled back to the end date before reloading, so
			// the query never gets a reversed range. DateTime.Parse throws if either label text is
			// not a date.
			if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
			{
				lbFrom.Text = lbTo.Text;
			}
			LoadGrid();
		}

		private void btnExcel_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (grdHeader.Rows.Count > 1)
				{
					grdHeader.Row = 1;
				}
				grdHeader.Redraw = false;
				grdDetails.Redraw = false;
				grdHeader.Enabled = false;
				grdDetails.Enabled = false;
				// Same clear-then-unselect order as the email export, which leaves the detail grid
				// empty before the join.
				grdHeader.Row = -1;
				DataTable dataTable = MenuUtil.JoinTwoGrids(grdHeader, grdDetails, 0, false, true, true);
				posGrid1.DataSource = dataTable;
				PME_Common.HideColumnHandler(posGrid1);
				// Unlike the email file name, this name keeps message 1083 as it is, without
				// replacing "/".
				MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("1083") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("1083"), lbFrom.Text, lbTo.Text, false, (List<CellRange>)null, false, false, false);
			}
			catch
			{
			}
			finally
			{
				grdHeader.Enabled = true;
				grdDetails.Enabled = true;
				grdHeader.Redraw = true;
				grdDetails.Redraw = true;
			}
		}

		private void SetDecryptdata()
		{
			string cardNo = "";
			string cardDigits = "";
			// Row 0 is the fixed header row and the last row is the grand total added by Subtotal,
			// so both are skipped. The CardNo column is looked up by name, so moving it keeps the
			// masking on the right column.
			int cardNoColumn = grdDetails.Cols["CardNo"].Index;
			for (int i = 1; i < grdDetails.Rows.Count - 1; i++)
			{
				// Null and empty cells are left untouched. For example, if creditlast4digit
				// returns "1234", the cell becomes "************1234".
				if (grdDetails.GetData(i, cardNoColumn) != null)
				{
					cardNo = grdDetails.GetData(i, cardNoColumn).ToString();
					if (!string.IsNullOrEmpty(cardNo))
					{
						cardDigits = CreditInfo.creditlast4digit(cardNo);
						// Keeps only the last four characters of what creditlast4digit returns
						// behind twelve asterisks, so the grid never shows more than four card
						// digits. A result shorter than four characters makes Substring throw.
						grdDetails.SetData(i, cardNoColumn, "************" + cardDigits.Substring(cardDigits.Length - 4, 4));
					}
				}
			}
		}

		private void GrdHeader_SelChange(object sender, EventArgs e)
		{
			// Row 0 is the header row. Only data rows that carry a source DataRow load details;
			// any other selection empties the detail grid.
			if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
			{
				DataRow dataRow = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
				// The dates come from the header query's own row rather than the current label
				// text, so the details match the list even if the labels changed after it loaded.
				DataTable table = ReportsRepository.REP_SalesByCardType_Details(dataRow["HDATE_FROM"].ToString(), dataRow["HDATE_TO"].ToString(), dataRow["CARDCOMPANY_CODE"].ToString(), TimeSelected);
				DrawDetailGrid(table);
			}
			else
			{
				grdDetails.Rows.Count = 1;
			}
		}

		private void DrawDetailGrid(DataTable table)
		{
			try
			{
				grdDetails.Rows.Count = 1;
				grdDetails.Redraw = false;
				// The format strings come from grdHeader's SetGrid_ColFormat but are set on
				// grdDetails columns.
				grdDetails.Cols["SaleTAMT"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.TotalAmt);
				grdDetails.Cols["PayTAMT"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.TotalAmt);
				grdDetails.Cols["Commission"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.TotalAmt);
				foreach (DataRow row in table.Rows)
				{
					Row gridRow = grdDetails.Rows.Add();
					// The parsed date is turned back into text with the default DateTime.ToString
					// format.
					gridRow["RegDate"] = clsUtil.str2datetime(row["REG_DATE"].ToString()).ToString();
					gridRow["ReceiptNumber"] = row["ReceptNumber"].ToString();
					gridRow["TicketNumber"] = row["TicketNumber"].ToString();
					gridRow["CardNo"] = row["IDSTR"].ToString();
					gridRow["TroutD"] = row["APPNO"].ToString();
					gridRow["Employee"] = row["Employee"].ToString();
					gridRow["SaleTAMT"] = clsUtil.str2float(row["SaleTAMT"], false).ToString(PME_Common.PriceFormat);
					gridRow["PayTAMT"] = clsUtil.str2float(row["PayTAMT"], false).ToString(PME_Common.PriceFormat);
					// A DBNull value already gives an empty string through ToString; the
					// null-conditional covers a null reference.
					gridRow["RefNumber"] = row["RefNumber"]?.ToString() ?? "";
					gridRow["Commission"] = clsUtil.str2float(row["Commission"], false).ToString(PME_Common.PriceFormat);
				}
				// Column 0 as tree column with BelowData places the grand total after the last
				// data row, which is what SetDecryptdata's loop bound relies on.
				grdDetails.Tree.Column = 0;
				grdDetails.Tree.Style = TreeStyleFlags.Simple;
				grdDetails.SubtotalPosition = SubtotalPositionEnum.BelowData;
				// Clears any earlier totals before the three sums are added; otherwise another
				// selection would stack a second grand-total row under the data.
				grdDetails.Subtotal(AggregateEnum.Clear);
				// Group -1 sums over the whole grid rather than per group; message 1868 gives the
				// caption of the total row.
				grdDetails.Subtotal(AggregateEnum.Sum, -1, "", "SaleTAMT", clsConfig.getmsg("1868"));
				grdDetails.Subtotal(AggregateEnum.Sum, -1, "", "PayTAMT", clsConfig.getmsg("1868"));
				grdDetails.Subtotal(AggregateEnum.Sum, -1, "", "Commission", clsConfig.getmsg("1868"));
				// The grand-total style is set again on every redraw of the details, with a new
				// bold font based on grdHeader's font each time.
				CellStyle cellStyle = grdDetails.Styles[CellStyleEnum.GrandTotal];
				cellStyle.BackColor = Color.Gray;
				cellStyle.ForeColor = Color.White;
				cellStyle.Font = new Font(grdHeader.Font, FontStyle.Bold);
				// Masking runs after the subtotals are built so the loop bound above can leave out
				// the total row.
				if (grdDetails.Rows.Count > 1)
				{
					SetDecryptdata();
				}
				PME_Common.HideColumnHandler(grdDetails);
				grdDetails.AutoSizeCols();
				grdDetails.Redraw = true;
			}
			catch (Exception ex)
			{
				grdDetails.Redraw = true;
				// The using block disposes the message form after the user closes it.
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(string.Empty, ex.Message))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is only disposed when called from Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires CheckedChanged for all five type buttons,
		/// grdHeader.SelChange, btnClose.Click and Load; the base buttons are wired separately in
		/// BtnEventList.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Reports.F_REP_CARDTYPES_N));
			label1 = new ZENMETOR.Util.POSLabel();
			pnlCenter = new ZENMETOR.Util.POSPanel();
			posGrid1 = new ZENMETOR.Util.POSGrid();
			grdDetails = new ZENMETOR.Util.POSGrid();
			chkSettle = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			chkCancel = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			chkManualSettle = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			chkCancelManualSettle = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			chkAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			grdHeader = new ZENMETOR.Util.POSGrid();
			btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			pnlTopLine = new System.Windows.Forms.Panel();
			label2 = new ZENMETOR.Util.POSLabel();
			pnTop.SuspendLayout();
			pnKeyboard.SuspendLayout();
			pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)posGrid1).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdDetails).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdHeader).BeginInit();
			pnlTopLine.SuspendLayout();
			SuspendLayout();
			btnRefresh.TabStop = false;
			btnRefresh.Visible = false;
			btnUp.Location = new System.Drawing.Point(3, 131);
			pnTop.Location = new System.Drawing.Point(16, 61);
			btnDown.Location = new System.Drawing.Point(3, 195);
			btnPrint.Location = new System.Drawing.Point(3, 323);
			btnExcel.Location = new System.Drawing.Point(3, 387);
			btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
			btnKeyboard.Location = new System.Drawing.Point(7, 1);
			btnKeyboard.Size = new System.Drawing.Size(45, 40);
			btnKeyboard.Visible = true;
			pnRight.Location = new System.Drawing.Point(945, 126);
			pnKeyboard.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
			pnKeyboard.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("pnKeyboard.BackgroundImage");
			pnKeyboard.Location = new System.Drawing.Point(902, 1);
			btnSave.Location = new System.Drawing.Point(3, 259);
			chkGraphicChart.Location = new System.Drawing.Point(3, 451);
			btnSendEmail.Location = new System.Drawing.Point(3, 515);
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Export = false;
			label1.Font = new System.Drawing.Font("Tahoma", 18f, System.Drawing.FontStyle.Bold);
			label1.ForeColor = System.Drawing.Color.White;
			label1.IsFlexible = false;
			label1.Location = new System.Drawing.Point(11, 5);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(596, 32);
			label1.TabIndex = 328;
			label1.Tag = "1083";
			label1.Text = "Sales Report by Card Types";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			pnlCenter.ColumnsPerRow = 0;
			pnlCenter.Controls.Add(posGrid1);
			pnlCenter.Controls.Add(grdDetails);
			pnlCenter.Controls.Add(chkSettle);
			pnlCenter.Controls.Add(chkCancel);
			pnlCenter.Controls.Add(chkManualSettle);
			pnlCenter.Controls.Add(chkCancelManualSettle);
			pnlCenter.Controls.Add(chkAll);
			pnlCenter.Controls.Add(grdHeader);
			pnlCenter.Export = false;
			pnlCenter.Location = new System.Drawing.Point(8, 54);
			pnlCenter.Name = "pnlCenter";
			pnlCenter.Row = 0;
			pnlCenter.Size = new System.Drawing.Size(1008, 705);
			pnlCenter.TabIndex = 331;
			pnlCenter.WidthPercent = 0;
			posGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			posGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			posGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			posGrid1.BackColor = System.Drawing.Color.White;
			posGrid1.BRightSearch = false;
			posGrid1.ColumnInfo = "1,0,0,0,0,100,Columns:";
			posGrid1.Export = false;
			posGrid1.ExtendLastCol = true;
			posGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			posGrid1.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			posGrid1.IncludeFilter = false;
			posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			posGrid1.Location = new System.Drawing.Point(998, 686);
			posGrid1.Name = "posGrid1";
			posGrid1.RowNumber = 0;
			posGrid1.Rows.Count = 1;
			posGrid1.Rows.DefaultSize = 18;
			posGrid1.Rows.MinSize = 30;
			posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			posGrid1.SheetName = null;
			posGrid1.Size = new System.Drawing.Size(19, 10);
			posGrid1.StyleInfo = componentResourceManager.GetString("posGrid1.StyleInfo");
			posGrid1.TabIndex = 457;
			posGrid1.TagEx = null;
			posGrid1.UseAutoSizeCol = false;
			posGrid1.UserData2 = null;
			posGrid1.Visible = false;
			posGrid1.WidthPercent = 0;
			grdDetails.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			grdDetails.AllowEditing = false;
			grdDetails.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			grdDetails.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			grdDetails.AutoResize = false;
			grdDetails.BackColor = System.Drawing.Color.White;
			grdDetails.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			grdDetails.BRightSearch = false;
			grdDetails.ColumnInfo = componentResourceManager.GetString("grdDetails.ColumnInfo");
			grdDetails.Export = false;
			grdDetails.ExtendLastCol = true;
			grdDetails.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			grdDetails.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			grdDetails.IncludeFilter = true;
			grdDetails.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			grdDetails.Location = new System.Drawing.Point(10, 376);
			grdDetails.Margin = new System.Windows.Forms.Padding(0);
			grdDetails.Name = "grdDetails";
			grdDetails.RowNumber = 0;
			grdDetails.Rows.Count = 1;
			grdDetails.Rows.DefaultSize = 18;
			grdDetails.Rows.MinSize = 30;
			grdDetails.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grdDetails.SheetName = null;
			grdDetails.Size = new System.Drawing.Size(922, 319);
			grdDetails.StyleInfo = componentResourceManager.GetString("grdDetails.StyleInfo");
			grdDetails.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
			grdDetails.TabIndex = 479;
			grdDetails.Tag = "1654|1719|6932|5438|5246|1837|1867|7351|8964|6909";
			grdDetails.TagEx = null;
			grdDetails.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
			grdDetails.UseAutoSizeCol = false;
			grdDetails.UserData2 = null;
			grdDetails.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			grdDetails.WidthPercent = 0;
			chkSettle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			chkSettle.BackColor = System.Drawing.Color.Transparent;
			chkSettle.Checked = false;
			chkSettle.CheckedBackgroundImage = null;
			chkSettle.CheckedIcon = NResource.ChkBtn_on;
			chkSettle.CheckState = System.Windows.Forms.CheckState.Unchecked;
			chkSettle.DisableImage = null;
			chkSettle.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			chkSettle.ForeColor = System.Drawing.Color.Navy;
			chkSettle.Icon = NResource.ChkBtn_off;
			chkSettle.LanguageID = "5592";
			chkSettle.Location = new System.Drawing.Point(650, 12);
			chkSettle.Name = "chkSettle";
			chkSettle.Size = new System.Drawing.Size(84, 28);
			chkSettle.TabIndex = 359;
			chkSettle.TagEx = null;
			chkSettle.Text = "Settle";
			chkSettle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			chkSettle.CheckedChanged += new System.EventHandler(chkbutton_CheckedChanged);
			chkCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			chkCancel.BackColor = System.Drawing.Color.Transparent;
			chkCancel.Checked = false;
			chkCancel.CheckedBackgroundImage = null;
			chkCancel.CheckedIcon = NResource.ChkBtn_on;
			chkCancel.CheckState = System.Windows.Forms.CheckState.Unchecked;
			chkCancel.DisableImage = null;
			chkCancel.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			chkCancel.ForeColor = System.Drawing.Color.Navy;
			chkCancel.Icon = NResource.ChkBtn_off;
			chkCancel.LanguageID = "1100";
			chkCancel.Location = new System.Drawing.Point(650, 46);
			chkCancel.Name = "chkCancel";
			chkCancel.Size = new System.Drawing.Size(84, 28);
			chkCancel.TabIndex = 358;
			chkCancel.TagEx = null;
			chkCancel.Text = "Cancel";
			chkCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			chkCancel.CheckedChanged += new System.EventHandler(chkbutton_CheckedChanged);
			chkManualSettle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			chkManualSettle.BackColor = System.Drawing.Color.Transparent;
			chkManualSettle.Checked = false;
			chkManualSettle.CheckedBackgroundImage = null;
			chkManualSettle.CheckedIcon = NResource.ChkBtn_on;
			chkManualSettle.CheckState = System.Windows.Forms.CheckState.Unchecked;
			chkManualSettle.DisableImage = null;
			chkManualSettle.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			chkManualSettle.ForeColor = System.Drawing.Color.Navy;
			chkManualSettle.Icon = NResource.ChkBtn_off;
			chkManualSettle.LanguageID = "5591";
			chkManualSettle.Location = new System.Drawing.Point(746, 12);
			chkManualSettle.Name = "chkManualSettle";
			chkManualSettle.Size = new System.Drawing.Size(183, 28);
			chkManualSettle.TabIndex = 357;
			chkManualSettle.TagEx = null;
			chkManualSettle.Text = "Manual Settle";
			chkManualSettle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			chkManualSettle.CheckedChanged += new System.EventHandler(chkbutton_CheckedChanged);
			chkCancelManualSettle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			chkCancelManualSettle.BackColor = System.Drawing.Color.Transparent;
			chkCancelManualSettle.Checked = false;
			chkCancelManualSettle.CheckedBackgroundImage = null;
			chkCancelManualSettle.CheckedIcon = NResource.ChkBtn_on;
			chkCancelManualSettle.CheckState = System.Windows.Forms.CheckState.Unchecked;
			chkCancelManualSettle.DisableImage = null;
			chkCancelManualSettle.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			chkCancelManualSettle.ForeColor = System.Drawing.Color.Navy;
			chkCancelManualSettle.Icon = NResource.ChkBtn_off;
			chkCancelManualSettle.LanguageID = "5593";
			chkCancelManualSettle.Location = new System.Drawing.Point(746, 46);
			chkCancelManualSettle.Name = "chkCancelManualSettle";
			chkCancelManualSettle.Size = new System.Drawing.Size(203, 28);
			chkCancelManualSettle.TabIndex = 356;
			chkCancelManualSettle.TagEx = null;
			chkCancelManualSettle.Text = "Cancel Of Manual Settle";
			chkCancelManualSettle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			chkCancelManualSettle.CheckedChanged += new System.EventHandler(chkbutton_CheckedChanged);
			chkAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			chkAll.BackColor = System.Drawing.Color.Transparent;
			chkAll.Checked = false;
			chkAll.CheckedBackgroundImage = null;
			chkAll.CheckedIcon = NResource.ChkBtn_on;
			chkAll.CheckState = System.Windows.Forms.CheckState.Unchecked;
			chkAll.DisableImage = null;
			chkAll.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			chkAll.ForeColor = System.Drawing.Color.Navy;
			chkAll.Icon = NResource.ChkBtn_off;
			chkAll.LanguageID = "1613";
			chkAll.Location = new System.Drawing.Point(559, 12);
			chkAll.Name = "chkAll";
			chkAll.Size = new System.Drawing.Size(79, 28);
			chkAll.TabIndex = 355;
			chkAll.TagEx = null;
			chkAll.Text = "All";
			chkAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			chkAll.CheckedChanged += new System.EventHandler(chkbutton_CheckedChanged);
			grdHeader.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			grdHeader.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			grdHeader.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			grdHeader.BackColor = System.Drawing.Color.White;
			grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			grdHeader.BRightSearch = false;
			grdHeader.ColumnInfo = componentResourceManager.GetString("grdHeader.ColumnInfo");
			grdHeader.Export = false;
			grdHeader.ExtendLastCol = true;
			grdHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			grdHeader.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			grdHeader.IncludeFilter = true;
			grdHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			grdHeader.Location = new System.Drawing.Point(10, 75);
			grdHeader.Margin = new System.Windows.Forms.Padding(0);
			grdHeader.Name = "grdHeader";
			grdHeader.RowNumber = 0;
			grdHeader.Rows.Count = 1;
			grdHeader.Rows.DefaultSize = 18;
			grdHeader.Rows.MinSize = 30;
			grdHeader.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grdHeader.SheetName = null;
			grdHeader.Size = new System.Drawing.Size(922, 289);
			grdHeader.StyleInfo = componentResourceManager.GetString("grdHeader.StyleInfo");
			grdHeader.TabIndex = 343;
			grdHeader.Tag = "2300|5536|8965";
			grdHeader.TagEx = null;
			grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
			grdHeader.UseAutoSizeCol = false;
			grdHeader.UserData2 = null;
			grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			grdHeader.WidthPercent = 0;
			grdHeader.SelChange += new System.EventHandler(GrdHeader_SelChange);
			btnClose.BackColor = System.Drawing.Color.Transparent;
			btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			btnClose.Icon = (System.Drawing.Image)componentResourceManager.GetObject("btnClose.Icon");
			btnClose.LanguageID = "";
			btnClose.Location = new System.Drawing.Point(964, 0);
			btnClose.Margin = new System.Windows.Forms.Padding(0);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(60, 43);
			btnClose.TabIndex = 478;
			btnClose.Click += new System.EventHandler(btnClose_Click);
			pnlTopLine.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("pnlTopLine.BackgroundImage");
			pnlTopLine.Controls.Add(btnClose);
			pnlTopLine.Controls.Add(label2);
			pnlTopLine.Controls.Add(label1);
			pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
			pnlTopLine.Location = new System.Drawing.Point(0, 0);
			pnlTopLine.Name = "pnlTopLine";
			pnlTopLine.Size = new System.Drawing.Size(1024, 43);
			pnlTopLine.TabIndex = 20052;
			label2.Export = false;
			label2.Image = (System.Drawing.Image)componentResourceManager.GetObject("label2.Image");
			label2.IsFlexible = false;
			label2.Location = new System.Drawing.Point(963, 0);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(1, 43);
			label2.TabIndex = 205;
			BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
			ClientSize = new System.Drawing.Size(1024, 768);
			Controls.Add(pnlCenter);
			Controls.Add(pnlTopLine);
			Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Name = "F_REP_CARDTYPES_N";
			Load += new System.EventHandler(F_REP_CARDTYPES_N_Load);
			Controls.SetChildIndex(pnlTopLine, 0);
			Controls.SetChildIndex(pnlCenter, 0);
			Controls.SetChildIndex(pnRight, 0);
			Controls.SetChildIndex(pnTop, 0);
			Controls.SetChildIndex(pnKeyboard, 0);
			pnTop.ResumeLayout(false);
			pnTop.PerformLayout();
			pnKeyboard.ResumeLayout(false);
			pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)posGrid1).EndInit();
			((System.ComponentModel.ISupportInitialize)grdDetails).EndInit();
			((System.ComponentModel.ISupportInitialize)grdHeader).EndInit();
			pnlTopLine.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
