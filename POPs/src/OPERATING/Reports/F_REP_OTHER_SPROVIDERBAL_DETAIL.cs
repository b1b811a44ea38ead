/*
 * Builds a collapsible per-provider balance report for the chosen date range and optional
 * provider. On load the form resets the provider filter, wires the toolbar buttons, relabels three
 * columns and fills the grid. LoadGrid sends the From/To label texts, the provider code kept in
 * txtEmployeeName.Tag and TimeSelected to ReportsRepository.REP_SPROVIDERBalDetails. DrawGrid then
 * turns the returned "Header" and "Details" tables into grid rows. Changing a date or the provider
 * calls LoadGrid again, so the grid always shows the latest filter.
 */
#region using

using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs;
using POPs.UTIL;
using POPs.ETC;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorteRel.Common;
using DorteRel.Repositories;
using POP.ETC;
using DorteRel.Helper;

#endregion using



#region CLS_OTHER_SREPORT
#endregion CLS_OTHER_SREPORT

namespace POPs.OPERATING.Reports {
	public partial class F_REP_OTHER_SPROVIDERBAL_DETAIL : F_BASE {

		CLS_COMMON cmm = new CLS_COMMON();
		/// <summary>
		/// InitializeComponent must run first, because the lines after it change toolbar controls
		/// that it creates; here the chart and print options are hidden and time-of-day selection
		/// and the column picker are enabled.
		/// </summary>
		public F_REP_OTHER_SPROVIDERBAL_DETAIL() {
			InitializeComponent();
			VisiblePanel(true, true, true);
			chkGraphicChart.Visible = false;
			btnPrint.Visible = false;
			base.CanTimeSelected = true;
			btnSelectColumns.Visible = true;
		}

		#region F_REP_OTHER_SREPORT_Load;

		/// <summary>
		/// The order matters: the provider Tag is cleared before LoadGrid reads it, and the
		/// captions are set before the rows are drawn.
		/// </summary>
		private void F_REP_OTHER_SPROVIDERBAL_DETAIL_Load(object sender, EventArgs e) {
			InitNowDate();
			this.txtEmployeeName.Text = string.Empty;
			this.txtEmployeeName.Tag = string.Empty;
			BtnEvent();
			LoadGridCaptions();
			LoadGrid();
		}

		private void LoadGridCaptions() {
			// Each caption joins two message texts with " / ", because these columns hold the
			// header summary on provider rows and a different value on detail rows.
			grdReport.Cols["Provider"].Caption = clsConfig.getmsg("6101") + " / " + clsConfig.getmsg("5042");
			grdReport.Cols["TranNo"].Caption = clsConfig.getmsg("1550") + " / " + clsConfig.getmsg("6695");
			grdReport.Cols["TranDate"].Caption = clsConfig.getmsg("6683") + " / " + clsConfig.getmsg("6687");
		}

		private void BtnEvent() {
			// The date buttons and the From/To labels share btnRefresh_MouseClick, so any date
			// change triggers a reload.
			btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
			btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
			btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
			btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
			lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
			btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
		}

		private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e) {
			SelectColumnsToShow(grdReport);
		}

		private void btnSendEmail_MouseClick(object sender, MouseEventArgs e) {
			// The attachment name is the report title with "/" replaced by "_" (a slash is not
			// allowed in a file name) plus a yyyyMMddHHmm timestamp.
			ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6694").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("6694"), lbFrom.Text, lbTo.Text);
		}
		#endregion F_REP_OTHER_SREPORT_Load;

		#region LoadGrid

		private void LoadGrid() {
			// A null Tag is passed on as null; the Load and button handlers set it to an empty
			// string when no provider is chosen.
			var dsResult = ReportsRepository.REP_SPROVIDERBalDetails(lbFrom.Text, lbTo.Text, (txtEmployeeName.Tag == null ? null : txtEmployeeName.Tag.ToString()), this.TimeSelected);
			DrawGrid(dsResult);
		}

		private void DrawGrid(DataSet dsResult) {
			try {
				// Setting Rows.Count to 1 keeps only the fixed header row, which drops all rows
				// from the previous load.
				this.grdReport.Rows.Count = 1;
				this.grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
				int idx = this.grdReport.Cols.IndexOf("TREE");
				// The tree is drawn in the "TREE" column if one exists; otherwise it uses column
				// 0.
				this.grdReport.Tree.Column = idx >= 0 ? idx : 0;

				// The "Total" style marks provider header rows in bold white on gray.
				CellStyle cs = this.grdReport.Styles.Add("Total");
				cs.BackColor = Color.Gray;
				cs.ForeColor = Color.White;
				cs.Font = new Font(grdReport.Font, FontStyle.Bold);

				foreach (System.Data.DataRow headRow in dsResult.Tables["Header"].Rows) {
					// The header payment amounts are rounded to Util.Round digits, but the charge
					// values below are used unrounded.
					double totalAmount = Math.Round(clsUtil.str2float(headRow["TotalAmount"].ToString()), Util.Round);
					double localPayment = Math.Round((clsUtil.str2float(headRow["LocalPayment"].ToString())), Util.Round);
					double creditPayment = Math.Round((clsUtil.str2float(headRow["CreditPayment"].ToString())), Util.Round);
					double debitPayment = Math.Round((clsUtil.str2float(headRow["DebitPayment"].ToString())), Util.Round);
					double spCashPayment = Math.Round((clsUtil.str2float(headRow["SPCashPayment"].ToString())), Util.Round);
					double delCharge = Math.Round((clsUtil.str2float(headRow["DelCharge"].ToString())), Util.Round);
					double settlement = Math.Round((clsUtil.str2float(headRow["Settlement"].ToString())), Util.Round);

					double providerCharge = clsUtil.str2float(headRow["ProviderCharge"].ToString());
					double cashPayCharge = clsUtil.str2float(headRow["CashPayCharge"].ToString());
					double creditCharge = clsUtil.str2float(headRow["CreditCharge"].ToString());
					double debitCharge = clsUtil.str2float(headRow["DebitCharge"].ToString());
					double spCashCharge = clsUtil.str2float(headRow["SPCashCharge"].ToString());
					// Card, debit and SP cash payments are taken off the provider's total charge.
					// For example, SPTotalCharge 100 with payments 20, 10 and 5 gives 65.
					double spTotalCharge = clsUtil.str2float(headRow["SPTotalCharge"].ToString()) - creditPayment - debitPayment - spCashPayment;


					// With that 65 and a settlement of 15, the balance is 50, rounded to
					// Util.Round digits.
					double balance = Math.Round((spTotalCharge - settlement), Util.Round);

					Row r = this.grdReport.Rows.Add();
					r.Style = this.grdReport.Styles["Total"];

					r["Provider"] = headRow["NAME"]?.ToString();
					// Each header cell pairs a message-text label with a value; the summary
					// amounts are read again from the row and formatted with
					// PME_Common.PriceFormat.
					r["PayType"] = clsConfig.getmsg("6058") + ": " + clsUtil.str2int32(headRow["OrdersCount"]?.ToString());
					r["ReceivedBy"] = clsConfig.getmsg("6672") + ": " + clsUtil.str2float(headRow["LocalPayment"]?.ToString()).ToString(PME_Common.PriceFormat);
					// Several amounts share one cell, separated by line breaks, which is why the
					// row height is set to 50.
					r["BankName"] =
						clsConfig.getmsg("6673") + ": " + clsUtil.str2float(headRow["CreditPayment"]?.ToString()).ToString(PME_Common.PriceFormat) + Environment.NewLine +
						clsConfig.getmsg("6852") + ": " + clsUtil.str2float(headRow["DebitPayment"]?.ToString()).ToString(PME_Common.PriceFormat) + Environment.NewLine +
						clsConfig.getmsg("7448") + ": " + clsUtil.str2float(headRow["SPCashPayment"]?.ToString()).ToString(PME_Common.PriceFormat);
					r["BankAccount"] = clsConfig.getmsg("1517") + ": " + clsUtil.str2float(headRow["DelCharge"]?.ToString()).ToString(PME_Common.PriceFormat);
					r["RecipientName"] = clsConfig.getmsg("6675") + ": " + clsUtil.str2float(headRow["TotalAmount"]?.ToString()).ToString(PME_Common.PriceFormat);
					r["TranNo"] = clsConfig.getmsg("6680") + ": " + clsUtil.str2float(headRow["ProviderCharge"]?.ToString()).ToString(PME_Common.PriceFormat);
					r["TranDate"] = clsConfig.getmsg("6676") + ": " + clsUtil.str2float(headRow["CashPayCharge"]?.ToString()).ToString(PME_Common.PriceFormat);
					r["ProcessedBy"] =
						clsConfig.getmsg("6677") + ": " + clsUtil.str2float(headRow["CreditCharge"]?.ToString()).ToString(PME_Common.PriceFormat) + Environment.NewLine +
						clsConfig.getmsg("6853") + ": " + clsUtil.str2float(headRow["DebitCharge"]?.ToString()).ToString(PME_Common.PriceFormat) + Environment.NewLine +
						clsConfig.getmsg("7449") + ": " + clsUtil.str2float(headRow["SPCashCharge"]?.ToString()).ToString(PME_Common.PriceFormat);
					r["Balance"] = clsConfig.getmsg("1609") + ": " + balance.ToString(PME_Common.PriceFormat);

					r.Height = 50;
					r.HeightDisplay = 50;
					// Detail rows are matched to this header by comparing SPROVIDER_CODE as
					// strings. They are added right after the header, so they fall under its tree
					// node.
					foreach (System.Data.DataRow cd in dsResult.Tables["Details"].Rows.OfType<System.Data.DataRow>().Where(m => m["SPROVIDER_CODE"]?.ToString() == headRow["SPROVIDER_CODE"]?.ToString())) {
						Row rsub = this.grdReport.Rows.Add();
						// On detail rows the Provider column shows the HDATE date and the Balance
						// column shows the APPAMT amount.
						rsub["Provider"] = clsUtil.hdatestr2dtstr(cd["HDATE"]?.ToString());
						rsub["PayType"] = cd["PayType"]?.ToString();
						rsub["ReceivedBy"] = cd["ReceivedBy"]?.ToString();
						rsub["BankName"] = cd["BankName"]?.ToString();
						rsub["BankAccount"] = cd["BankNo"]?.ToString();
						rsub["RecipientName"] = cd["RecipientName"]?.ToString();
						rsub["TranNo"] = cd["TranNo"]?.ToString();
						// A blank TranDate stays empty instead of being parsed into a date.
						rsub["TranDate"] = (!string.IsNullOrWhiteSpace(cd["TranDate"]?.ToString()) ? clsUtil.str2datetime(cd["TranDate"]?.ToString()).ToShortDateString() : "");
						rsub["ProcessedBy"] = cd["ProcessedBy"]?.ToString();
						rsub["Balance"] = clsUtil.str2float(cd["APPAMT"]?.ToString()).ToString(PME_Common.PriceFormat);
					}
					// The same provider filter is run again to add up APPAMT, which gives the
					// amount subtracted on the closing row.
					var grandTotal = dsResult.Tables["Details"].Rows.OfType<System.Data.DataRow>().Where(m => m["SPROVIDER_CODE"]?.ToString() == headRow["SPROVIDER_CODE"]?.ToString()).Sum(m => clsUtil.str2float(m["APPAMT"]?.ToString()));
					Row groupGrandTotal = this.grdReport.Rows.Add();
					groupGrandTotal.Style = this.grdReport.Styles["GrandTotal"];
					groupGrandTotal["Provider"] = clsConfig.getmsg("1585");
					// The closing row shows the balance minus the summed APPAMT. For example, a
					// balance of 50 with APPAMT values 30 and 10 shows 10.
					groupGrandTotal["Balance"] = (balance-grandTotal).ToString(PME_Common.PriceFormat);


					// The header is made a level-0 node and collapsed, so each provider first
					// shows as one summary row that can be expanded.
					r.IsNode = true;
					r.Node.Level = 0;
					r.Node.Expanded = false;
				}
				// Column and row sizes are recalculated after all providers are added, so the
				// multi-line cells fit.
				this.grdReport.AutoSizeCols();
				this.grdReport.AutoSizeRows();
			}
			catch (Exception ex) {
				// Any exception while drawing is shown in a message dialog instead of being
				// rethrown; rows added before the failure stay in the grid.
				using (F_BAS_MESSAGE msgDlg = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString())) {
					msgDlg.ShowDialog();
				}
			}
		}
		#endregion LoadGrid;

		#region Event

		#region F_CTL_SALE_REPORT_K_Event;
		private void btnClear_MouseClick(object sender, MouseEventArgs e) {
			// Clears the provider name and code, then reloads the grid without a provider filter.
			this.txtEmployeeName.Text = string.Empty;
			this.txtEmployeeName.Tag = string.Empty;
			LoadGrid();
		}

		private void btnEmployee_MouseClick(object sender, MouseEventArgs e) {
			// The button works as a toggle: with no provider shown it opens the picker, and with
			// one shown it clears the choice.
			if (string.IsNullOrEmpty(this.txtEmployeeName.Text)) {
				using (F_SELECT_PROVIDER f = new F_SELECT_PROVIDER()) {
					f.StartPosition = FormStartPosition.CenterScreen;
					if (f.ShowDialog() == DialogResult.OK) {
						// The picker's name is shown in the text box and its code is stored in
						// Tag, which is what LoadGrid sends to the repository.
						this.txtEmployeeName.Text = f.GetSelProviderName().Trim();
						this.txtEmployeeName.Tag = f.GetSelProviderCode().Trim();
						this.btnEmployee.Text = clsConfig.getmsg("6137");
					}
					else {
						// A cancelled picker leaves the filter empty and restores the caption of
						// the selection button.
						this.txtEmployeeName.Text = string.Empty;
						this.txtEmployeeName.Tag = string.Empty;
						this.btnEmployee.Text = clsConfig.getmsg("6100");
					}
				}
			}
			else {
				this.txtEmployeeName.Text = string.Empty;
				this.txtEmployeeName.Tag = string.Empty;
				this.btnEmployee.Text = clsConfig.getmsg("6100");
			}
			// The grid reloads in every branch, so it always matches the current provider choice.
			LoadGrid();
		}
		#endregion F_CTL_SALE_REPORT_K_Event;

		private void btnClose_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void btnRefresh_MouseClick(object sender, MouseEventArgs e) {
			// If From is later than To, From is set equal to To before reloading, so the range is
			// never reversed.
			if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0) {
				lbFrom.Text = lbTo.Text;
			}
			LoadGrid();
		}

		private void btnUp_MouseClick(object sender, MouseEventArgs e) {
			// Each click scrolls the grid up six rows.
			this.grdReport.TopRow = this.grdReport.TopRow - 6;
		}

		private void btnDown_MouseClick(object sender, MouseEventArgs e) {
			// Each click scrolls the grid down six rows.
			this.grdReport.TopRow = this.grdReport.TopRow + 6;
		}

		private void btnExcel_MouseClick(object sender, MouseEventArgs e) {
			// The export file name is built the same way as the email attachment name, and the
			// date range is passed along with the grid.
			MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6694").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6694"), lbFrom.Text, lbTo.Text);
		}
		#endregion Event;
	}
}
