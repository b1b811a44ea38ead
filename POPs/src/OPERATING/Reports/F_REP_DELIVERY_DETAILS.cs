/*
 * Builds a delivery details report form: the grid is filled from
 * ReportsRepository.REP_DeliveryDetails, filtered by the From/To date labels, the invoice number
 * text, the selected employee code kept in txtEmployeeName.Tag, and TimeSelected. LoadGrid is the
 * single reload path, and it runs after Load, after any date change, after each invoice keystroke
 * and after each employee toggle. DrawGrid rebuilds every row and ends with a total row that sums
 * OrderAmt. Excel and email export take the current grid and the date label texts.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System;
using System.Data;
using System.Windows.Forms;
using DorteRel.Repositories;
using static ZENMETOR.Util.POSGrid;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_DELIVERY_DETAILS : POPs.ETC.F_BASE
	{
		public F_REP_DELIVERY_DETAILS()
		{
			InitializeComponent();
			// pnlCenter overlaps pnTop and pnRight, so it is sent behind them to keep those panels
			// visible and clickable.
			pnlCenter.SendToBack();
			VisiblePanel(true, true, true);
			btnPrint.Visible = false;
			btnSave.Visible = false;
			chkGraphicChart.Visible = false;
			CanTimeSelected = true;
			btnSelectColumns.Visible = true;
		}

		/// <summary>
		/// The employee Text and Tag are cleared before the first LoadGrid, so the first query runs
		/// with an empty employee code and no employee filter.
		/// </summary>
		private void F_REP_DELIVERY_DETAILS_Load(object sender, EventArgs e)
		{
			InitNowDate();
			txtEmployeeName.Text = string.Empty;
			txtEmployeeName.Tag = string.Empty;
			BtnEventList();
			LoadGrid();
		}

		/// <summary>
		/// Both date buttons and both date labels share the refresh handler. This method must run
		/// only once, because a second call would attach every handler again and each click would
		/// reload twice.
		/// </summary>
		private void BtnEventList()
		{
			btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
			btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
			btnPrint.MouseClick += new MouseEventHandler(this.btnPrint_MouseClick);
			btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
			btnFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
			btnTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
			btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);
			lbTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
			lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
			btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
		}

		private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
		{
			this.SelectColumnsToShow(this.grdDelivery, null);
		}

		private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
		{
			// The file name is the report title with "/" replaced by "_", because slashes are not
			// allowed in file names, followed by a 12-digit timestamp to the minute.
			ReportEmailButton.OpenEmailDialog(
				clsConfig.getmsg("6789").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm")
				, this.grdDelivery
				, clsConfig.getmsg("6789")
				, lbFrom.Text
				, lbTo.Text
				, false
				);
		}

		private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
		{
			// If From is later than To, From is moved to To so the query never gets an inverted
			// range. DateTime.Parse throws if either label text does not parse in the current
			// culture.
			if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
			{
				lbFrom.Text = lbTo.Text;
			}
			this.LoadGrid();
		}

		private void LoadGrid()
		{
			// Tag?.ToString() passes null only when Tag is null; after Load and after clearing, it
			// is an empty string.
			DataTable _dataTable = ReportsRepository.REP_DeliveryDetails(lbFrom.Text, lbTo.Text, txtInvNo.Text, txtEmployeeName.Tag?.ToString(), TimeSelected);
			DrawGrid(_dataTable);
		}

		private void DrawGrid(DataTable _dataTable)
		{
			// Setting the count to 1 keeps only the header row and drops the rows from the
			// previous load, including the old total row.
			grdDelivery.Rows.Count = 1;

			MenuUtil.InitGridHeaderColumnsCaption(grdDelivery);
			grdDelivery.Cols["REG_DATE"].TextAlign = TextAlignEnum.CenterCenter;
			grdDelivery.Cols["CheckNo"].TextAlign = TextAlignEnum.CenterCenter;
			grdDelivery.Cols["TicketNumber"].TextAlign = TextAlignEnum.CenterCenter;
			grdDelivery.Cols["OrderType"].TextAlign = TextAlignEnum.CenterCenter;

			grdDelivery.Cols["REG_DATE"].Format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			grdDelivery.Cols["TicketNumber"].Format = grdDelivery.SetGrid_ColFormat(GridFormatID.NOMAL_STRING);
			grdDelivery.Cols["OrderType"].Format = grdDelivery.SetGrid_ColFormat(GridFormatID.NOMAL_STRING);
			grdDelivery.Cols["CheckNo"].Format = grdDelivery.SetGrid_ColFormat(GridFormatID.NOMAL_STRING);
			grdDelivery.Cols["OrderAmt"].Format = grdDelivery.SetGrid_ColFormat(GridFormatID.COST);

			grdDelivery.Cols["DeliveryPerson"].Format = grdDelivery.SetGrid_ColFormat(GridFormatID.NOMAL_STRING);
			grdDelivery.Cols["CashierName"].Format = grdDelivery.SetGrid_ColFormat(GridFormatID.NOMAL_STRING);
			grdDelivery.Cols["CustomerName"].Format = grdDelivery.SetGrid_ColFormat(GridFormatID.NOMAL_STRING);
			grdDelivery.Cols["DeliveredAddress"].Format = grdDelivery.SetGrid_ColFormat(GridFormatID.NOMAL_STRING);

			grdDelivery.Cols["CreatedDate"].TextAlign = TextAlignEnum.CenterCenter;
			grdDelivery.Cols["SattlementDate"].TextAlign = TextAlignEnum.CenterCenter;

			foreach (DataRow row in _dataTable.Rows)
			{
				var r = grdDelivery.Rows.Add();

				// Dates are parsed from the raw text and then turned back into strings.
				// SattlementDate below is filled from the same REG_DATE field, and CreatedDate
				// comes from FIRST_DATE.
				r["REG_DATE"] = clsUtil.str2datetime(row["REG_DATE"].ToString()).ToString();
				r["CheckNo"] = row["CheckNo"];
				r["TicketNumber"] = row["TicketNumber"];
				r["OrderType"] = row["OrderType"];
				r["CheckNo"] = row["CheckNo"];
				// The amount is parsed to a float and formatted with PriceFormat, so the grid cell
				// holds display text.
				r["OrderAmt"] = clsUtil.str2float(row["OrderAmt"].ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
				r["DeliveryPerson"] = row["DeliveryPerson"];
				r["CashierName"] = row["CashierName"];
				r["CustomerName"] = row["CustomerName"];
				r["DeliveredAddress"] = row["DeliveredAddress"];

				r["DepartureTime"] = clsUtil.str2datetime(row["DepartureTime"].ToString()).ToString();
				r["ArrivalTime"] = clsUtil.str2datetime(row["ArrivalTime"].ToString()).ToString();

				r["CreatedDate"] = clsUtil.str2datetime(row["FIRST_DATE"].ToString()).ToString();
				r["SattlementDate"] = clsUtil.str2datetime(row["REG_DATE"].ToString()).ToString();
			}

			// Cols.Fixed is the number of fixed columns, so the tree symbols go in the first
			// scrolling column.
			grdDelivery.Tree.Column = grdDelivery.Cols.Fixed;
			grdDelivery.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
			grdDelivery.SubtotalPosition = SubtotalPositionEnum.BelowData;
			// Level 0 with no group column produces one grand-total row below the data, summing
			// OrderAmt under caption message 1874.
			grdDelivery.Subtotal(AggregateEnum.Sum, 0, "","OrderAmt", clsConfig.getmsg("1874"));
			POPs.UTIL.PME_Common.HideColumnHandler(grdDelivery);

			grdDelivery.Redraw = true;
			grdDelivery.AutoSizeCols();
			grdDelivery.AutoSizeRows();
		}

		private void btnExcel_MouseClick(object sender, MouseEventArgs e)
		{
			MenuUtil.SaveGridToFiles(this.grdDelivery, clsConfig.getmsg("6789") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6789"), this.lbFrom.Text, this.lbTo.Text, false, null, false, false, false);
		}

		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			// Each click scrolls the grid by ten rows, here upward.
			this.grdDelivery.TopRow = this.grdDelivery.TopRow - 10;
		}
		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			this.grdDelivery.TopRow = this.grdDelivery.TopRow + 10;
		}
		private void btnPrint_MouseClick(object sender, MouseEventArgs e)
		{

		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the form when it was opened with ShowDialog.
			base.DialogResult = DialogResult.Cancel;
		}
		private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
		{
			// The button works as a toggle. With no employee chosen it opens the picker, and with
			// one chosen it clears the filter. The button caption switches between messages 6137
			// and 1650 to match the current state.
			if (string.IsNullOrEmpty(txtEmployeeName.Text))
			{
				using (POP.ETC.F_SELECT_EMP f_SELECT_EMP = new POP.ETC.F_SELECT_EMP(false))
				{
					f_SELECT_EMP.StartPosition = FormStartPosition.CenterScreen;
					if (f_SELECT_EMP.ShowDialog() == DialogResult.OK)
					{
						txtEmployeeName.Text = f_SELECT_EMP.GetSelEmpName().Trim();
						txtEmployeeName.Tag = f_SELECT_EMP.GetSelEmpcode().Trim();
						btnEmployee.Text = ZENMETOR.Util.clsConfig.getmsg("6137");
					}
					else
					{
						txtEmployeeName.Text = string.Empty;
						txtEmployeeName.Tag = string.Empty;
						btnEmployee.Text = ZENMETOR.Util.clsConfig.getmsg("1650");
					}
				}
			}
			else
			{
				txtEmployeeName.Text = string.Empty;
				txtEmployeeName.Tag = string.Empty;
				btnEmployee.Text = ZENMETOR.Util.clsConfig.getmsg("1650");
			}
			this.LoadGrid();
		}

		private void chkEmployee_CheckedChanged(object sender, EventArgs e)
		{
			// This goes through the refresh handler, so the From/To order check also runs before
			// the reload.
			btnRefresh_MouseClick(null, null);
		}

		private void txtInvNo_TextChanged(object sender, EventArgs e)
		{
			// Every keystroke runs a new repository query, so partial invoice numbers are queried
			// too.
			this.LoadGrid();
		}
	}
}
