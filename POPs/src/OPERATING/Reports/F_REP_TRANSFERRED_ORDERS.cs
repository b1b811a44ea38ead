/*
 * Builds a two-level order report: a header grid lists one row per order for the From/To range,
 * and a detail grid shows the line items of the selected header row. On Load, the dates are filled
 * first, then the header query runs, then the base-form buttons are wired. Each header grid row
 * keeps its source DataRow in UserData, and grdHeader_SelChange reads that DataRow to fetch and
 * draw the matching details. The invoice and ticket text boxes re-run the header query as they
 * change. Excel and email exports first merge both grids into the hidden posGrid1, and that merged
 * grid is what gets written out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Reports
{
	/// <summary>
	/// Relies on the base form for the date labels, the right-hand button panel, the TimeSelected
	/// flag and the footerStyle lookup used by the detail total row.
	/// </summary>
	public class F_REP_TRANSFERRED_ORDERS : F_BASE
	{
		private System.ComponentModel.IContainer components;

		private POSLabel label1;

		private POSPanel pnlCenter;

		private PBIconButton btnClose;

		private Panel pnlTopLine;

		private POSLabel label17;

		private PBBImgButton btnRight;

		private PBBImgButton btnLeft;

		private POSLabel label2;

		private POSLabel posLabel1;

		private POSTextBox txtInvNo;

		private Panel pnlTicket;

		private POSTextBox tbTicketNo;

		private POSLabel posLabel2;

		private POSLabel posLabel3;

		public POSGrid grdDetail;

		public POSGrid posGrid1;

		private PBIconCheckedButton chkSubmenu;

		private POSGrid grdHeader;

		private DataTable _dataTable = new DataTable();

		/// <summary>
		/// Before the form is shown, this adjusts which base-form controls are visible and
		/// registers the footer styles that later code looks up by name.
		/// </summary>
		public F_REP_TRANSFERRED_ORDERS()
		{
			InitializeComponent();
			// The key "TotalDetails" is read again in DrawDetailGrid through footerStyle, so these
			// names must stay in step with that lookup.
			InitFooterStyle("TotalHeader", grdHeader);
			InitFooterStyle("TotalDetails", grdDetail);
			// pnlCenter covers the area where the base form's right-hand button panel sits, so it
			// is sent behind the base panels to keep those buttons reachable.
			pnlCenter.SendToBack();
			VisiblePanel(true, true, true);
			btnPrint.Visible = false;
			btnSave.Visible = false;
			chkGraphicChart.Visible = false;
			pnKeyboard.Visible = true;
			// With CanTimeSelected enabled, the base form's TimeSelected value is passed through
			// to the repository query.
			base.CanTimeSelected = true;
			btnSelectColumns.Visible = true;
			// The ticket-number filter is only shown when configuration value CF159 is "1";
			// otherwise its box stays hidden and empty, so the ticket filter passes an empty
			// string.
			if (clsConfig.codevals("CF159", 1) == "1")
			{
				pnlTicket.Visible = true;
			}
			else
			{
				pnlTicket.Visible = false;
			}
		}

		/// <summary>
		/// Order matters: InitNowDate fills lbFrom and lbTo before LoadGrid reads them, and
		/// handlers are attached only after the first load has run.
		/// </summary>
		private void F_REP_TRANSFERRED_ORDERS_Load(object sender, EventArgs e)
		{
			InitNowDate();
			LoadGrid();
			BtnEventList();
		}

		/// <summary>
		/// Copies the current dates, filters, combo-menu checkbox and time flag from the form into
		/// the static loader.
		/// </summary>
		private void LoadGrid()
		{
			// Both text filters are trimmed, so whitespace-only input behaves like an empty
			// filter.
			LoadGrid(lbFrom.Text, lbTo.Text, grdHeader, grdDetail, new QueryFilterCollection().AddFilter(new InvoiceNumberQueryFilter(txtInvNo.Text.Trim())).AddFilter(new TicketNumberQueryFilter(tbTicketNo.Text.Trim())), chkSubmenu.Checked, TimeSelected);
		}

		/// <summary>
		/// The From/To buttons and both date labels all share btnRefresh_MouseClick, which checks
		/// the range before reloading. The base form's own refresh button is hidden in
		/// InitializeComponent.
		/// </summary>
		private void BtnEventList()
		{
			btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
			btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
			btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
			btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
			btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
		}

		private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
		{
			// The first two columns are passed separately to the column picker, keeping them out
			// of the user's hide/show choices.
			SelectColumnsToShow(grdHeader, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Take(System.Linq.Enumerable.OfType<Column>((System.Collections.IEnumerable)((C1FlexGridBase)grdHeader).Cols), 2)));
		}

		/// <summary>
		/// The empty catch discards any exception from the join or the dialog, so a failed email
		/// export ends without a message.
		/// </summary>
		private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
		{
			// Grids are frozen and disabled during the export so the user cannot change the
			// selection mid-join; finally always restores them, even when the export fails.
			try
			{
				((C1FlexGridBase)grdHeader).Redraw = false;
				((C1FlexGridBase)grdDetail).Redraw = false;
				grdHeader.Enabled = false;
				grdDetail.Enabled = false;
				((C1FlexGridBase)grdHeader).Row = -1;
				// Flattens the header and its per-order details into one table on the hidden
				// posGrid1, which is what gets emailed; Row is set to -1 first so selection
				// changes during the join do not redraw the detail grid.
				DataTable dataSource = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
				((C1FlexGridBase)posGrid1).DataSource = dataSource;
				// Column visibility is applied to the merged grid as well, so the export carries
				// the same hidden columns as the screen.
				POPs.UTIL.PME_Common.HideColumnHandler(posGrid1);
				// Slashes in the report title are replaced because the title becomes part of the
				// attachment file name; the timestamp suffix is to the minute, e.g.
				// title_202401311545.
				ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7596").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), posGrid1, clsConfig.getmsg("7596"), lbFrom.Text, lbTo.Text, false);
			}
			catch
			{
			}
			finally
			{
				grdHeader.Enabled = true;
				grdDetail.Enabled = true;
				((C1FlexGridBase)grdHeader).Redraw = true;
				((C1FlexGridBase)grdDetail).Redraw = true;
			}
		}

		/// <summary>
		/// Static so other screens can fill a header grid the same way. Both grids are reset to
		/// their single fixed row before refilling; errors are shown in a message box rather than
		/// thrown.
		/// </summary>
		public static void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader, POSGrid grdDetail, QueryFilterCollection filters, bool showSubMenu, bool timeSelected)
		{
			// Row 0 of each grid is its fixed header row, so setting Rows.Count to 1 removes all
			// data rows along with any earlier grand-total row.
			try
			{
				((C1FlexGridBase)grdHeader).Rows.Count = 1;
				((C1FlexGridBase)grdDetail).Rows.Count = 1;
				((C1FlexGridBase)grdHeader).Redraw = false;
				((RowCol)((C1FlexGridBase)grdHeader).Cols["Guests"]).Format = "#";
				((RowCol)((C1FlexGridBase)grdHeader).Cols["SubTotal"]).Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID._102);
				((RowCol)((C1FlexGridBase)grdHeader).Cols["Discount"]).Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID._102);
				((RowCol)((C1FlexGridBase)grdHeader).Cols["Surcharge"]).Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID._102);
				((RowCol)((C1FlexGridBase)grdHeader).Cols["DELCHARGE"]).Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID._102);
				((RowCol)((C1FlexGridBase)grdHeader).Cols["Tip"]).Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID._102);
				((RowCol)((C1FlexGridBase)grdHeader).Cols["Tax"]).Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID._102);
				((RowCol)((C1FlexGridBase)grdHeader).Cols["Tamt"]).Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID._102);
				// The header rows come from the same repository call as the deleted/unsettled
				// report; the final argument is passed as false here, and that flag is what
				// distinguishes this screen's data set.
				DataTable dataTable = ReportsRepository.REP_DeletedUnsettled_Header(lbFrom, lbTo, showSubMenu, filters, timeSelected, false);
				// Rows are added in the order the repository returns them, because sorting is
				// turned off for this grid.
				foreach (DataRow row in dataTable.Rows)
				{
					// Each grid row keeps its source DataRow in UserData so selecting it can fetch
					// that order's details.
					Row gridRow = ((C1FlexGridBase)grdHeader).Rows.Add();
					gridRow["Reg_Date"] = row["REG_DATE"].ToString();
					gridRow["ReceiptNo"] = row["RECEIPT_NUMBER"].ToString();
					gridRow["ticketNumber"] = row["TICKET_NUMBER"].ToString();
					gridRow["Employee"] = row["EmpName"].ToString();
					gridRow["Table"] = row["NAME"].ToString();
					// Person may be null, so it is parsed leniently through str2float rather than
					// converted directly.
					gridRow["Guests"] = clsUtil.str2float(row["Person"]?.ToString(), false);
					// Money cells hold the values already passed through
					// GetNumberByCurrentPrecision, so the grand totals below add up those values
					// rather than the raw column values.
					gridRow["SubTotal"] = Util.GetNumberByCurrentPrecision(row["AMT"].ToString(), true);
					gridRow["Discount"] = Util.GetNumberByCurrentPrecision(row["DC_AMT"].ToString(), true);
					gridRow["Surcharge"] = Util.GetNumberByCurrentPrecision(row["Surcharge"].ToString(), true);
					gridRow["DELCHARGE"] = Util.GetNumberByCurrentPrecision(row["DEL_CHARGE"].ToString(), true);
					gridRow["Tip"] = Util.GetNumberByCurrentPrecision(row["TIP_AMT"].ToString(), true);
					gridRow["Tax"] = Util.GetNumberByCurrentPrecision(row["Tax"].ToString(), true);
					gridRow["Tamt"] = Util.GetNumberByCurrentPrecision(row["Tamt"].ToString(), true);
					gridRow["Status"] = row["Status"]?.ToString();
					((RowCol)gridRow).UserData = row;
				}
				((C1FlexGridBase)grdHeader).Tree.Column = 0;
				((C1FlexGridBase)grdHeader).Tree.Style = TreeStyleFlags.Simple;
				((C1FlexGridBase)grdHeader).SubtotalPosition = SubtotalPositionEnum.BelowData;
				((C1FlexGridBase)grdHeader).Subtotal(AggregateEnum.Clear);
				((C1FlexGridBase)grdHeader).Subtotal(AggregateEnum.Sum, -1, "", "Guests", clsConfig.getmsg("1868"));
				((C1FlexGridBase)grdHeader).Subtotal(AggregateEnum.Sum, -1, "", "Subtotal", clsConfig.getmsg("1868"));
				((C1FlexGridBase)grdHeader).Subtotal(AggregateEnum.Sum, -1, "", "Discount", clsConfig.getmsg("1868"));
				((C1FlexGridBase)grdHeader).Subtotal(AggregateEnum.Sum, -1, "", "Surcharge", clsConfig.getmsg("1868"));
				((C1FlexGridBase)grdHeader).Subtotal(AggregateEnum.Sum, -1, "", "DELCHARGE", clsConfig.getmsg("1868"));
				((C1FlexGridBase)grdHeader).Subtotal(AggregateEnum.Sum, -1, "", "Tip", clsConfig.getmsg("1868"));
				((C1FlexGridBase)grdHeader).Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
				((C1FlexGridBase)grdHeader).Subtotal(AggregateEnum.Sum, -1, "", "Tamt", clsConfig.getmsg("1868"));
				((C1FlexGridBase)grdHeader).ExtendLastCol = true;
				// Subtotal with group -1 adds a single grand-total row under the data, labelled
				// with message 1868. This style colours that row grey with bold white text.
				CellStyle totalStyle = ((C1FlexGridBase)grdHeader).Styles[CellStyleEnum.GrandTotal];
				totalStyle.BackColor = Color.Gray;
				totalStyle.ForeColor = Color.White;
				totalStyle.Font = new Font(grdHeader.Font, FontStyle.Bold);
				((C1FlexGridBase)grdHeader).Redraw = true;
				// Column visibility is reapplied after the rows are built so the user's column
				// choices survive a reload.
				POPs.UTIL.PME_Common.HideColumnHandler(grdHeader);
			}
			catch (Exception ex)
			{
				// Errors reach the user only through this message box; the header grid keeps
				// whatever rows were added before the failure.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Both dates are parsed outside any try block, so date label text that DateTime.Parse
		/// cannot read throws out of this handler.
		/// </summary>
		private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
		{
			// A From after To is clamped to To so the query never gets an inverted range.
			if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
			{
				// For example, a From one day after To becomes equal to To, and the query then
				// covers a single day.
				lbFrom.Text = lbTo.Text;
			}
			LoadGrid();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Moves the focused grid's top row up by nine rows; if neither grid has focus, the click
		/// does nothing.
		/// </summary>
		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			if (grdHeader.Focused)
			{
				POSGrid headerGrid = grdHeader;
				((C1FlexGridBase)headerGrid).TopRow = ((C1FlexGridBase)headerGrid).TopRow - 9;
			}
			else if (grdDetail.Focused)
			{
				POSGrid detailGrid = grdDetail;
				((C1FlexGridBase)detailGrid).TopRow = ((C1FlexGridBase)detailGrid).TopRow - 9;
			}
		}

		/// <summary>
		/// Moves the focused grid's top row down by nine rows; if neither grid has focus, the click
		/// does nothing.
		/// </summary>
		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			if (grdHeader.Focused)
			{
				POSGrid headerGrid = grdHeader;
				((C1FlexGridBase)headerGrid).TopRow = ((C1FlexGridBase)headerGrid).TopRow + 9;
			}
			else if (grdDetail.Focused)
			{
				POSGrid detailGrid = grdDetail;
				((C1FlexGridBase)detailGrid).TopRow = ((C1FlexGridBase)detailGrid).TopRow + 9;
			}
		}

		/// <summary>
		/// Follows the same steps as the email export, but the file name keeps message 7596 without
		/// the slash replacement, and failures are again swallowed by the empty catch.
		/// </summary>
		private void btnExcel_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				((C1FlexGridBase)grdHeader).Redraw = false;
				((C1FlexGridBase)grdDetail).Redraw = false;
				grdHeader.Enabled = false;
				grdDetail.Enabled = false;
				((C1FlexGridBase)grdHeader).Row = -1;
				// Same flattening as the email path; the hidden posGrid1 is the grid written to
				// file, not the visible ones.
				DataTable dataSource = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
				((C1FlexGridBase)posGrid1).DataSource = dataSource;
				POPs.UTIL.PME_Common.HideColumnHandler(posGrid1);
				MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("7596") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("7596"), lbFrom.Text, lbTo.Text, false, (List<CellRange>)null, false, false, false);
			}
			catch
			{
			}
			finally
			{
				grdHeader.Enabled = true;
				grdDetail.Enabled = true;
				((C1FlexGridBase)grdHeader).Redraw = true;
				((C1FlexGridBase)grdDetail).Redraw = true;
			}
		}

		private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
		{
			// Toggling combo sub-items only re-queries the details of the currently selected
			// order; the header grid is not reloaded even though LoadGrid also receives the
			// checkbox state.
			grdHeader_SelChange(null, null);
		}

		/// <summary>
		/// Scrolls the focused grid five columns to the left; if neither grid has focus, nothing
		/// changes.
		/// </summary>
		private void btnLeft_Click(object sender, EventArgs e)
		{
			if (grdHeader.Focused)
			{
				POSGrid headerGrid = grdHeader;
				((C1FlexGridBase)headerGrid).LeftCol = ((C1FlexGridBase)headerGrid).LeftCol - 5;
			}
			else if (grdDetail.Focused)
			{
				POSGrid detailGrid = grdDetail;
				((C1FlexGridBase)detailGrid).LeftCol = ((C1FlexGridBase)detailGrid).LeftCol - 5;
			}
		}

		/// <summary>
		/// Scrolls the focused grid five columns to the right; if neither grid has focus, nothing
		/// changes.
		/// </summary>
		private void btnRight_Click(object sender, EventArgs e)
		{
			if (grdHeader.Focused)
			{
				POSGrid headerGrid = grdHeader;
				((C1FlexGridBase)headerGrid).LeftCol = ((C1FlexGridBase)headerGrid).LeftCol + 5;
			}
			else if (grdDetail.Focused)
			{
				POSGrid detailGrid = grdDetail;
				((C1FlexGridBase)detailGrid).LeftCol = ((C1FlexGridBase)detailGrid).LeftCol + 5;
			}
		}

		private void txtInvNo_TextChanged(object sender, EventArgs e)
		{
			// Every keystroke in the invoice box re-runs the full header query.
			LoadGrid();
		}

		private void grdReport_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Wired to tbTicketNo in InitializeComponent, so each change to the ticket number reloads
		/// the header grid just as the invoice box does.
		/// </summary>
		private void posTextBox1_TextChanged(object sender, EventArgs e)
		{
			LoadGrid();
		}

		/// <summary>
		/// Refills the detail grid from one order's detail table: one grid row per item, then a
		/// total row when the table has any rows.
		/// </summary>
		private void DrawDetailGrid(DataTable table)
		{
			((C1FlexGridBase)grdDetail).Rows.Count = 1;
			// One CLS_COMMON instance formats every row, and the total lambdas below capture it to
			// reformat prices before summing them.
			CLS_COMMON cmm = new CLS_COMMON();
			foreach (DataRow row in table.Rows)
			{
				// UNIT is expected to carry a two-character prefix before the format code; a
				// non-empty value shorter than two characters makes Substring throw.
				string unitFormat = (string.IsNullOrEmpty(row["UNIT"].ToString()) ? "" : row["UNIT"].ToString().Substring(2));
				Row gridRow = ((C1FlexGridBase)grdDetail).Rows.Add();
				gridRow["Menu"] = row["Menu"].ToString();
				gridRow["SizeName"] = row["SIZE"]?.ToString() ?? "";
				// The quantity string is formatted with the unit format taken from UNIT; an empty
				// UNIT passes an empty string to GetUnitFormat.
				gridRow["Qty"] = clsUtil.str2float(row["Qty"].ToString(), false).ToString(Util.GetUnitFormat(unitFormat));
				gridRow["UnitPrice"] = cmm.FN_Qty_Display(row["SPRICE"].ToString(), BASQTY.BAS_Price, false);
				// A zero item discount leaves the cell blank instead of showing 0.
				if (clsUtil.str2float(row["ItemDiscount"]?.ToString(), false) != 0.0)
				{
					gridRow["ItemDiscount"] = cmm.FN_Qty_Display(row["ItemDiscount"]?.ToString(), BASQTY.BAS_Price, false);
				}
				// Tax is formatted with PriceFormat directly, while unit price, discount and
				// amount go through FN_Qty_Display.
				gridRow["Tax"] = clsUtil.str2float(row["TAX"]?.ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
				gridRow["Amount"] = cmm.FN_Qty_Display(row["AMT"]?.ToString(), BASQTY.BAS_Price, false);
			}
			// With no detail rows no total row is added, so an empty order leaves only the fixed
			// header row.
			if (table.Rows.Count <= 0)
			{
				return;
			}
			// The total row is built by reading the source table again, not the grid cells, and is
			// labelled with message 1711.
			Row totalRow = ((C1FlexGridBase)grdDetail).Rows.Add();
			totalRow["Menu"] = clsConfig.getmsg("1711");
			totalRow["SizeName"] = "";
			// The quantity total is stored as a number rather than a formatted string, unlike the
			// money totals; for example, quantities 1.5 and 2 give 3.5.
			totalRow["Qty"] = System.Linq.Enumerable.Sum(System.Linq.Enumerable.OfType<DataRow>((System.Collections.IEnumerable)table.Rows), (Func<DataRow, double>)((DataRow m) => clsUtil.str2float(m["Qty"].ToString(), false)));
			// Unit prices are summed after being formatted by FN_Qty_Display and parsed back, so
			// the total follows the displayed rounding rather than the raw SPRICE values.
			totalRow["UnitPrice"] = System.Linq.Enumerable.Sum(System.Linq.Enumerable.OfType<DataRow>((System.Collections.IEnumerable)table.Rows), (Func<DataRow, double>)((DataRow m) => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.BAS_Price, false), false))).ToString(POPs.UTIL.PME_Common.PriceFormat);
			// Rows whose discount cell was left blank add zero here, so leaving those cells blank
			// does not change the total.
			totalRow["ItemDiscount"] = System.Linq.Enumerable.Sum(System.Linq.Enumerable.OfType<DataRow>((System.Collections.IEnumerable)table.Rows), (Func<DataRow, double>)((DataRow m) => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.BAS_Price, false), false))).ToString(POPs.UTIL.PME_Common.PriceFormat);
			totalRow["Tax"] = System.Linq.Enumerable.Sum(System.Linq.Enumerable.OfType<DataRow>((System.Collections.IEnumerable)table.Rows), (Func<DataRow, double>)((DataRow m) => clsUtil.str2float(m["TAX"].ToString(), false))).ToString(POPs.UTIL.PME_Common.PriceFormat);
			// The amount total is summed from values formatted by FN_Qty_Display and then parsed
			// back, in the same way as the unit price total.
			totalRow["Amount"] = System.Linq.Enumerable.Sum(System.Linq.Enumerable.OfType<DataRow>((System.Collections.IEnumerable)table.Rows), (Func<DataRow, double>)((DataRow m) => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.BAS_Price, false), false))).ToString(POPs.UTIL.PME_Common.PriceFormat);
			((RowCol)totalRow).Style = footerStyle["TotalDetails"];
		}

		/// <summary>
		/// Also called with null arguments from chkSubmenu_CheckedChanged, so it reads only the
		/// grid's current row and not the event arguments.
		/// </summary>
		private void grdHeader_SelChange(object sender, EventArgs e)
		{
			// Row 0 is the fixed header row, and subtotal rows added by Subtotal carry no
			// UserData, so only real order rows trigger a detail lookup; anything else clears the
			// detail grid back to its header row.
			if (((C1FlexGridBase)grdHeader).Row > 0 && ((C1FlexGridBase)grdHeader).Rows.Count > ((C1FlexGridBase)grdHeader).Row && ((RowCol)((C1FlexGridBase)grdHeader).Rows[((C1FlexGridBase)grdHeader).Row]).UserData != null)
			{
				DataRow row = (DataRow)((RowCol)((C1FlexGridBase)grdHeader).Rows[((C1FlexGridBase)grdHeader).Row]).UserData;
				QueryFilterCollection queryFilterCollection = new QueryFilterCollection();
				// Without the checkbox the filter collection stays empty, and the detail query
				// runs with no sub-menu filter.
				if (chkSubmenu.Checked)
				{
					queryFilterCollection.AddFilter(new SubMenuQueryFilter());
				}
				// SALEDATE and CHECK_NO come from the header's source DataRow stored in UserData,
				// so the detail lookup depends on the header query returning both columns.
				DataTable dataTable = ReportsRepository.REP_DeletedUnsettled_Details(row["SALEDATE"].ToString(), row["CHECK_NO"].ToString(), queryFilterCollection, false);
				// Each selection change runs a new repository query; no details are cached between
				// selections.
				DrawDetailGrid(dataTable);
			}
			else
			{
				((C1FlexGridBase)grdDetail).Rows.Count = 1;
			}
		}

		/// <summary>
		/// Disposes the designer container only when called from Dispose; the base class then
		/// releases the rest.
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
		/// Lays out the form, loading grid columns and styles from resources. posGrid1 is hidden at
		/// 19 by 10 pixels, and the grids, text boxes, checkbox and arrow buttons get their
		/// handlers here instead of in BtnEventList. label1's Tag matches message id 7596, which
		/// the exports also use as the report title.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_REP_TRANSFERRED_ORDERS));
			label1 = new POSLabel();
			pnlCenter = new POSPanel();
			grdHeader = new POSGrid();
			posGrid1 = new POSGrid();
			grdDetail = new POSGrid();
			pnlTicket = new Panel();
			tbTicketNo = new POSTextBox();
			posLabel2 = new POSLabel();
			posLabel3 = new POSLabel();
			label2 = new POSLabel();
			posLabel1 = new POSLabel();
			txtInvNo = new POSTextBox();
			btnRight = new PBBImgButton();
			btnLeft = new PBBImgButton();
			chkSubmenu = new PBIconCheckedButton();
			btnClose = new PBIconButton();
			pnlTopLine = new Panel();
			label17 = new POSLabel();
			pnTop.SuspendLayout();
			pnKeyboard.SuspendLayout();
			pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdHeader).BeginInit();
			((System.ComponentModel.ISupportInitialize)posGrid1).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdDetail).BeginInit();
			pnlTicket.SuspendLayout();
			pnlTopLine.SuspendLayout();
			base.SuspendLayout();
			btnRefresh.TabStop = false;
			btnRefresh.Visible = false;
			btnUp.Location = new System.Drawing.Point(3, 131);
			pnTop.Location = new System.Drawing.Point(16, 61);
			btnDown.Location = new System.Drawing.Point(3, 195);
			btnPrint.Location = new System.Drawing.Point(3, 323);
			btnExcel.Location = new System.Drawing.Point(3, 387);
			btnKeyboard.Dock = DockStyle.None;
			btnKeyboard.Location = new System.Drawing.Point(7, 1);
			btnKeyboard.Size = new System.Drawing.Size(45, 40);
			btnKeyboard.Visible = true;
			pnRight.Location = new System.Drawing.Point(945, 126);
			pnRight.Size = new System.Drawing.Size(65, 514);
			pnKeyboard.BackColor = Color.FromArgb(83, 83, 83);
			pnKeyboard.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnKeyboard.BackgroundImage");
			pnKeyboard.Location = new System.Drawing.Point(902, 1);
			btnSave.Location = new System.Drawing.Point(3, 259);
			chkGraphicChart.Location = new System.Drawing.Point(3, 451);
			btnSendEmail.Location = new System.Drawing.Point(67, 3);
			btnSelectColumns.Location = new System.Drawing.Point(67, 67);
			label1.BackColor = Color.Transparent;
			label1.Export = false;
			label1.Font = new Font("Tahoma", 18f, FontStyle.Bold);
			label1.ForeColor = Color.White;
			label1.Location = new System.Drawing.Point(1, 5);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(596, 32);
			label1.TabIndex = 328;
			label1.Tag = "7596";
			label1.Text = "Transferred Orders Report";
			label1.TextAlign = ContentAlignment.MiddleLeft;
			pnlCenter.BackColor = Color.Gainsboro;
			pnlCenter.ColumnsPerRow = 0;
			pnlCenter.Controls.Add(grdHeader);
			pnlCenter.Controls.Add(posGrid1);
			pnlCenter.Controls.Add(grdDetail);
			pnlCenter.Controls.Add(pnlTicket);
			pnlCenter.Controls.Add(label2);
			pnlCenter.Controls.Add(posLabel1);
			pnlCenter.Controls.Add(txtInvNo);
			pnlCenter.Controls.Add(btnRight);
			pnlCenter.Controls.Add(btnLeft);
			pnlCenter.Controls.Add(chkSubmenu);
			pnlCenter.Export = false;
			pnlCenter.Location = new System.Drawing.Point(7, 54);
			pnlCenter.Name = "pnlCenter";
			pnlCenter.Row = 0;
			pnlCenter.Size = new System.Drawing.Size(1008, 705);
			pnlCenter.TabIndex = 346;
			pnlCenter.WidthPercent = 0;
			((C1FlexGridBase)grdHeader).AllowDragging = AllowDraggingEnum.Both;
			((C1FlexGridBase)grdHeader).AllowEditing = false;
			((C1FlexGridBase)grdHeader).AllowResizing = AllowResizingEnum.None;
			((C1FlexGridBase)grdHeader).AllowSorting = AllowSortingEnum.None;
			((C1FlexGridBase)grdHeader).AutoResize = false;
			grdHeader.BackColor = Color.White;
			grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			grdHeader.BRightSearch = false;
			((C1FlexGridBase)grdHeader).ColumnInfo = resources.GetString("grdHeader.ColumnInfo");
			grdHeader.Export = false;
			((C1FlexGridBase)grdHeader).ExtendLastCol = true;
			((C1FlexGridBase)grdHeader).FocusRect = FocusRectEnum.None;
			grdHeader.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			grdHeader.IncludeFilter = true;
			((C1FlexGridBase)grdHeader).KeyActionEnter = KeyActionEnum.None;
			grdHeader.Location = new System.Drawing.Point(8, 75);
			grdHeader.Margin = new Padding(0);
			grdHeader.Name = "grdHeader";
			grdHeader.RowNumber = 0;
			((C1FlexGridBase)grdHeader).Rows.Count = 1;
			((C1FlexGridBase)grdHeader).Rows.DefaultSize = 18;
			((C1FlexGridBase)grdHeader).Rows.MinSize = 30;
			((C1FlexGridBase)grdHeader).SelectionMode = SelectionModeEnum.Row;
			grdHeader.Size = new System.Drawing.Size(924, 336);
			((C1FlexGridBase)grdHeader).StyleInfo = resources.GetString("grdHeader.StyleInfo");
			grdHeader.TabIndex = 20033;
			grdHeader.Tag = "1654|1653|6932|1009|1030|6927|2171|6070|1376|1517|1836|5041|1868|1107";
			grdHeader.TagEx = null;
			((C1FlexGridBase)grdHeader).Tree.Style = TreeStyleFlags.CompleteLeaf;
			grdHeader.UseAutoSizeCol = false;
			grdHeader.UserData2 = null;
			((C1FlexGridBase)grdHeader).VisualStyle = VisualStyle.Office2007Silver;
			grdHeader.WidthPercent = 0;
			((C1FlexGridBase)grdHeader).SelChange += new EventHandler(grdHeader_SelChange);
			((C1FlexGridBase)posGrid1).AllowDragging = AllowDraggingEnum.None;
			((C1FlexGridBase)posGrid1).AllowResizing = AllowResizingEnum.None;
			((C1FlexGridBase)posGrid1).AllowSorting = AllowSortingEnum.None;
			posGrid1.BackColor = Color.White;
			posGrid1.BRightSearch = false;
			((C1FlexGridBase)posGrid1).ColumnInfo = "1,0,0,0,0,100,Columns:";
			posGrid1.Export = false;
			((C1FlexGridBase)posGrid1).ExtendLastCol = true;
			((C1FlexGridBase)posGrid1).FocusRect = FocusRectEnum.None;
			posGrid1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			posGrid1.IncludeFilter = false;
			((C1FlexGridBase)posGrid1).KeyActionEnter = KeyActionEnum.None;
			posGrid1.Location = new System.Drawing.Point(998, 686);
			posGrid1.Name = "posGrid1";
			posGrid1.RowNumber = 0;
			((C1FlexGridBase)posGrid1).Rows.Count = 1;
			((C1FlexGridBase)posGrid1).Rows.DefaultSize = 18;
			((C1FlexGridBase)posGrid1).Rows.MinSize = 30;
			((C1FlexGridBase)posGrid1).SelectionMode = SelectionModeEnum.Row;
			posGrid1.Size = new System.Drawing.Size(19, 10);
			((C1FlexGridBase)posGrid1).StyleInfo = resources.GetString("posGrid1.StyleInfo");
			posGrid1.TabIndex = 457;
			posGrid1.TagEx = null;
			posGrid1.UseAutoSizeCol = false;
			posGrid1.UserData2 = null;
			posGrid1.Visible = false;
			posGrid1.WidthPercent = 0;
			((C1FlexGridBase)grdDetail).AllowDragging = AllowDraggingEnum.Both;
			((C1FlexGridBase)grdDetail).AllowResizing = AllowResizingEnum.Both;
			((C1FlexGridBase)grdDetail).AllowSorting = AllowSortingEnum.None;
			grdDetail.BackColor = Color.White;
			grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			grdDetail.BRightSearch = false;
			((C1FlexGridBase)grdDetail).ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
			grdDetail.Export = false;
			((C1FlexGridBase)grdDetail).ExtendLastCol = true;
			((C1FlexGridBase)grdDetail).FocusRect = FocusRectEnum.None;
			grdDetail.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			grdDetail.IncludeFilter = true;
			((C1FlexGridBase)grdDetail).KeyActionEnter = KeyActionEnum.None;
			grdDetail.Location = new System.Drawing.Point(8, 417);
			grdDetail.Margin = new Padding(0);
			grdDetail.Name = "grdDetail";
			grdDetail.RowNumber = 0;
			((C1FlexGridBase)grdDetail).Rows.Count = 1;
			((C1FlexGridBase)grdDetail).Rows.DefaultSize = 18;
			((C1FlexGridBase)grdDetail).Rows.MinSize = 37;
			((C1FlexGridBase)grdDetail).SelectionMode = SelectionModeEnum.Row;
			grdDetail.Size = new System.Drawing.Size(924, 279);
			((C1FlexGridBase)grdDetail).StyleInfo = resources.GetString("grdDetail.StyleInfo");
			grdDetail.TabIndex = 20031;
			grdDetail.Tag = "5162|6287|1344|5443|1104|5256|1148";
			grdDetail.TagEx = null;
			((C1FlexGridBase)grdDetail).Tree.Style = TreeStyleFlags.CompleteLeaf;
			grdDetail.UseAutoSizeCol = false;
			grdDetail.UserData2 = null;
			((C1FlexGridBase)grdDetail).VisualStyle = VisualStyle.Office2007Silver;
			grdDetail.WidthPercent = 0;
			pnlTicket.Controls.Add(tbTicketNo);
			pnlTicket.Controls.Add(posLabel2);
			pnlTicket.Controls.Add(posLabel3);
			pnlTicket.Location = new System.Drawing.Point(454, 3);
			pnlTicket.Name = "pnlTicket";
			pnlTicket.Size = new System.Drawing.Size(110, 64);
			pnlTicket.TabIndex = 20028;
			pnlTicket.Visible = false;
			tbTicketNo.BASDCODE = "";
			tbTicketNo.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			tbTicketNo.ForeColor = Color.Navy;
			tbTicketNo.Location = new System.Drawing.Point(3, 25);
			tbTicketNo.Name = "tbTicketNo";
			tbTicketNo.NoEnter = false;
			tbTicketNo.Size = new System.Drawing.Size(104, 28);
			tbTicketNo.TabIndex = 20025;
			tbTicketNo.TextChanged += new EventHandler(posTextBox1_TextChanged);
			posLabel2.BackColor = Color.Navy;
			posLabel2.Export = false;
			posLabel2.Location = new System.Drawing.Point(5, 11);
			posLabel2.Name = "posLabel2";
			posLabel2.Size = new System.Drawing.Size(4, 4);
			posLabel2.TabIndex = 20027;
			posLabel3.AutoSize = true;
			posLabel3.Export = false;
			posLabel3.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			posLabel3.ForeColor = Color.Navy;
			posLabel3.Location = new System.Drawing.Point(12, 4);
			posLabel3.Name = "posLabel3";
			posLabel3.Size = new System.Drawing.Size(66, 16);
			posLabel3.TabIndex = 20026;
			posLabel3.Tag = "6932";
			posLabel3.Text = "Ticket No";
			label2.BackColor = Color.Navy;
			label2.Export = false;
			label2.Location = new System.Drawing.Point(573, 14);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(4, 4);
			label2.TabIndex = 20024;
			posLabel1.AutoSize = true;
			posLabel1.Export = false;
			posLabel1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			posLabel1.ForeColor = Color.Navy;
			posLabel1.Location = new System.Drawing.Point(578, 7);
			posLabel1.Name = "posLabel1";
			posLabel1.Size = new System.Drawing.Size(75, 16);
			posLabel1.TabIndex = 20023;
			posLabel1.Tag = "6216";
			posLabel1.Text = "Invoice No";
			txtInvNo.BASDCODE = "";
			txtInvNo.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			txtInvNo.ForeColor = Color.Navy;
			txtInvNo.Location = new System.Drawing.Point(570, 28);
			txtInvNo.Name = "txtInvNo";
			txtInvNo.NoEnter = false;
			txtInvNo.Size = new System.Drawing.Size(175, 28);
			txtInvNo.TabIndex = 20022;
			txtInvNo.TextChanged += new EventHandler(txtInvNo_TextChanged);
			btnRight.BackColor = Color.Transparent;
			((Control)btnRight).BackgroundImage = NResource.btnRight_on;
			btnRight.DisableForeColor = Color.DimGray;
			btnRight.DisableImage = NResource.btnRight_off;
			btnRight.LanguageID = "";
			btnRight.Location = new System.Drawing.Point(940, 638);
			btnRight.Margin = new Padding(0);
			btnRight.MouseDownForeColor = Color.White;
			btnRight.MouseDownImage = NResource.btnRight_click;
			btnRight.Name = "btnRight";
			btnRight.Size = new System.Drawing.Size(58, 58);
			btnRight.TabIndex = 20021;
			btnRight.TextAlign = ContentAlignment.MiddleCenter;
			btnRight.Click += new EventHandler(btnRight_Click);
			btnLeft.BackColor = Color.Transparent;
			((Control)btnLeft).BackgroundImage = NResource.btnLeft_on;
			btnLeft.DisableForeColor = Color.DimGray;
			btnLeft.DisableImage = NResource.btnLeft_off;
			btnLeft.LanguageID = "";
			btnLeft.Location = new System.Drawing.Point(940, 580);
			btnLeft.Margin = new Padding(0);
			btnLeft.MouseDownForeColor = Color.White;
			btnLeft.MouseDownImage = NResource.btnLeft_click;
			btnLeft.Name = "btnLeft";
			btnLeft.Size = new System.Drawing.Size(58, 58);
			btnLeft.TabIndex = 20020;
			btnLeft.TextAlign = ContentAlignment.MiddleCenter;
			btnLeft.Click += new EventHandler(btnLeft_Click);
			chkSubmenu.BackColor = Color.Transparent;
			chkSubmenu.Checked = false;
			chkSubmenu.CheckedBackgroundImage = null;
			chkSubmenu.CheckedIcon = NResource.ChkBtn_on;
			chkSubmenu.CheckState = System.Windows.Forms.CheckState.Unchecked;
			chkSubmenu.DisableImage = null;
			chkSubmenu.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			chkSubmenu.ForeColor = Color.Navy;
			chkSubmenu.Icon = NResource.ChkBtn_off;
			chkSubmenu.LanguageID = "5926";
			chkSubmenu.Location = new System.Drawing.Point(764, 25);
			chkSubmenu.Name = "chkSubmenu";
			chkSubmenu.Size = new System.Drawing.Size(238, 31);
			chkSubmenu.TabIndex = 20019;
			chkSubmenu.TagEx = null;
			chkSubmenu.Text = "Show Combo Menu";
			chkSubmenu.TextAlign = ContentAlignment.MiddleLeft;
			chkSubmenu.CheckedChanged += new EventHandler(chkSubmenu_CheckedChanged);
			btnClose.BackColor = Color.Transparent;
			btnClose.BackgroundImageLayout = ImageLayout.None;
			btnClose.Dock = DockStyle.Right;
			btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
			btnClose.LanguageID = "";
			btnClose.Location = new System.Drawing.Point(964, 0);
			btnClose.Margin = new Padding(0);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(60, 43);
			btnClose.TabIndex = 478;
			btnClose.Click += new EventHandler(btnClose_Click);
			pnlTopLine.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlTopLine.BackgroundImage");
			pnlTopLine.Controls.Add(btnClose);
			pnlTopLine.Controls.Add(label17);
			pnlTopLine.Controls.Add(label1);
			pnlTopLine.Dock = DockStyle.Top;
			pnlTopLine.Location = new System.Drawing.Point(0, 0);
			pnlTopLine.Name = "pnlTopLine";
			pnlTopLine.Size = new System.Drawing.Size(1024, 43);
			pnlTopLine.TabIndex = 20053;
			label17.Export = false;
			label17.Image = (System.Drawing.Image)resources.GetObject("label17.Image");
			label17.Location = new System.Drawing.Point(963, 0);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(1, 43);
			label17.TabIndex = 205;
			this.BackColor = Color.FromArgb(83, 83, 83);
			base.ClientSize = new System.Drawing.Size(1024, 768);
			base.Controls.Add(pnlCenter);
			base.Controls.Add(pnlTopLine);
			this.Font = new Font("Microsoft Sans Serif", 9f);
			base.Name = "F_REP_TRANSFERRED_ORDERS";
			this.Load += new EventHandler(F_REP_TRANSFERRED_ORDERS_Load);
			this.Controls.SetChildIndex(pnlTopLine, 0);
			this.Controls.SetChildIndex(pnlCenter, 0);
			this.Controls.SetChildIndex(pnRight, 0);
			this.Controls.SetChildIndex(pnTop, 0);
			this.Controls.SetChildIndex(pnKeyboard, 0);
			pnTop.ResumeLayout(false);
			pnTop.PerformLayout();
			pnKeyboard.ResumeLayout(false);
			pnlCenter.ResumeLayout(false);
			pnlCenter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdHeader).EndInit();
			((System.ComponentModel.ISupportInitialize)posGrid1).EndInit();
			((System.ComponentModel.ISupportInitialize)grdDetail).EndInit();
			pnlTicket.ResumeLayout(false);
			pnlTicket.PerformLayout();
			pnlTopLine.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
