/*
 * Lists card payments for a chosen date range and lets staff review and change their tips. Every
 * action ends in FillData, which builds one SQL query from the date labels, the configured code,
 * the un-adjusted toggle and the header sort arrows, then rebuilds the grid and marks each row
 * Pending, Done or blank. A click in column 10 stores a pending tip through inputData, which
 * writes TIP_ADJUST directly. The Change Gratuity button and a double-click open F_GRATUITY_CHANGE
 * for the selected row. Adjust All runs batchProcess on every row not marked Done. The grid column
 * captions carry the sort direction between reloads.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace POPs.Settle
{
	/// <summary>
	/// Tip adjustment screen. It lists card payments for a date range and records tip changes. Grid
	/// row 0 is the header, so data rows start at 1.
	/// </summary>
	public class F_GRATUITY_N : POSForm
	{
		/// <summary>
		/// Applied to every cell of a row whose ISTIPADJUSTED is true. It is created once in
		/// InitSetStyle and reused on every reload.
		/// </summary>
		private CellStyle m_adjustedStyle;

		/// <summary>
		/// Applied to rows that have a final TIP_ADJUST input. FillData sets it on reload, and
		/// grdDatas_MouseClick sets it right after a successful entry.
		/// </summary>
		private CellStyle m_editedStyle;

		private string m_format;

		/// <summary>
		/// Read once at construction. The adjust button and the grid click compare it with VN106 to
		/// block changes to Done rows. FillData reads the same setting again on each reload.
		/// </summary>
		private string m_vncode;

		private System.ComponentModel.IContainer components;

		private POSLabel label1;

		private POSPanel pnlCenter;

		private POSPanel posPanel9;

		private POSPanel posPanel8;

		private POSPanel posPanel4;

		private POSPanel posPanel5;

		private POSPanel posPanel6;

		private POSPanel posPanel7;

		private POSPanel pnlCenterTop;

		private POSPanel posPanel3;

		private POSPanel posPanel2;

		private POSPanel posPanel1;

		private POSLabel lbTo;

		/// <summary>
		/// The grid's cells are addressed by column name (RECNO, HDATE, SNO, ISTIPADJUSTED and
		/// others), while the sortable headers and the tip-entry column are addressed by index: 3,
		/// 4, 5 and 10.
		/// </summary>
		private POSGrid grdDatas;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdjust;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;

		protected POSLabel lblLine;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

		/// <summary>
		/// Starts checked, so the first load shows only un-adjusted rows. Every toggle reloads the
		/// grid.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkUnadjusted;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdjustAll;

		/// <summary>
		/// Together with lbTo, holds the range as short-date text in the current culture. FillData
		/// and the date handlers parse this text back, so it must stay in the "d" format they
		/// write.
		/// </summary>
		private POSLabel lbFrom;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;

		public F_GRATUITY_N()
			: base(true)
		{
			m_format = "";
			m_vncode = clsConfig.codevals("CF143");
			InitializeComponent();
			// Must run after InitializeComponent, because the styles are added to grdDatas, which
			// is created there.
			InitSetStyle();
			// m_format holds the number format applied to the charge and tip amounts in FillData.
			clsConfig.getformat("102", ref m_format);
		}

		private void F_GRATUITY_Load(object sender, EventArgs e)
		{
			// The initial ▲ matches the first load, which sorts by column 4 ascending, so the
			// header arrow and the data order agree.
			grdDatas.Cols[4].Caption = clsConfig.getmsg("1654") + " ▲";
			// Both ends start at today, so the first list covers only the current day.
			lbFrom.Text = DateTime.Now.ToString("d");
			lbTo.Text = DateTime.Now.ToString("d");
			FillData(lbFrom.Text, lbTo.Text, 4);
		}

		private void InitSetStyle()
		{
			// Styles for rows that are already adjusted (gray) and rows with a pending tip (navy
			// italic). Both keep the grid's normal background.
			m_adjustedStyle = grdDatas.Styles.Add("AdjustedStyle");
			// Font here is the form's font, which InitializeComponent sets to Tahoma 9. The styles
			// therefore do not take the grid's Arial font.
			m_adjustedStyle.Font = new Font(Font, FontStyle.Regular);
			m_adjustedStyle.ForeColor = Color.Gray;
			m_adjustedStyle.BackColor = grdDatas.Styles.Normal.BackColor;
			m_editedStyle = grdDatas.Styles.Add("EditedStyle");
			m_editedStyle.Font = new Font(Font, FontStyle.Italic);
			m_editedStyle.ForeColor = Color.Navy;
			m_editedStyle.BackColor = grdDatas.Styles.Normal.BackColor;
		}

		/// <summary>
		/// Reloads with the date-column sort. btnClear uses this overload.
		/// </summary>
		private void FillData()
		{
			FillData(lbFrom.Text, lbTo.Text, 4);
		}

		private void FillData(string date_from, string date_to)
		{
			FillData(lbFrom.Text, lbTo.Text, 4);
		}

		/// <summary>
		/// Used by header clicks once the clicked caption's arrow has been toggled, so FillData
		/// reads the new direction.
		/// </summary>
		private void FillData(int column)
		{
			FillData(lbFrom.Text, lbTo.Text, column);
		}

		/// <summary>
		/// Rebuilds the whole grid from the database. column picks the ORDER BY key, and its header
		/// arrow (▲ or ▼) picks the direction.
		/// </summary>
		private void FillData(string lb_from, string lb_to, int column)
		{
			DateTime dateFrom = default(DateTime);
			DateTime dateTo = default(DateTime);
			// Convert.ToDateTime parses in the current culture, the same culture that wrote the
			// labels with "d".
			dateFrom = Convert.ToDateTime(lb_from);
			dateTo = Convert.ToDateTime(lb_to);
			// HDATE is compared as yyyyMMdd text, and BETWEEN includes both ends. For example,
			// 20240105 to 20240105 returns that single day.
			string fromText = dateFrom.ToString("yyyyMMdd");
			string toText = dateTo.ToString("yyyyMMdd");
			string vnCode = clsConfig.codevals("CF143");
			// Drops every data row but keeps the header, so the first added row is index 1,
			// matching rowIndex below.
			grdDatas.Rows.Count = 1;
			DataTable dataTable = new DataTable();
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			// For VN106 and VN105, only rows with PAY_TYPE 'PY101' and APPTYPE '1' are listed. For
			// any other code, every payment type in the range is listed.
			if (vnCode.ToUpper() == "VN106" || vnCode.ToUpper() == "VN105")
			{
				// The aliases here must match the DataRow names read in the loop below. CCLAST is
				// the same APPNO value under a second alias, and the leading '' column is never
				// read.
				stringBuilder.AppendLine("SELECT '', SAC.HDATE, SAC.HNO, SH.CHECK_LINK AS RECNO, SAC.REG_DATE AS APPDATE ");
				stringBuilder.AppendLine(", SAC.APPNO, SAC.APPNO AS CCLAST, dbo.F_GETEMPNAME(SH.SERVER_EMPCODE) AS TAB_EMP, SAC.AMT AS TOTALCHG ");
				// A payment with a final TIP_ADJUST row shows that pending input amount. Otherwise
				// it shows the stored tip, with 0 when that tip is NULL.
				stringBuilder.AppendLine(", CASE WHEN TIP.ISFINAL = '1' THEN TIP.INPUT_AMT ELSE (ISNULL (SAC.TIP_AMT, 0)) END AS TIP_AMT ");
				// TIP_ALL is the check-level SH.TIP_AMT and is passed to F_GRATUITY_CHANGE.
				// ISFINAL comes back NULL when the payment has no final input.
				stringBuilder.AppendLine(", TABI.TAB_EMP AS TAB, SH.TIP_AMT AS TIP_ALL, SAC.SNO, SAC.ISTIPADJUSTED, TIP.ISFINAL ");
				stringBuilder.AppendLine("FROM SALE_H SH ");
				stringBuilder.AppendLine("JOIN SALE_AC SAC ON SH.HDATE = SAC.HDATE AND SH.HNO = SAC.HNO ");
				stringBuilder.AppendLine("JOIN TAB_INFORMATION TABI ON TABI.TAB_CODE = SH.TAB_CODE ");
				// Only TIP_ADJUST rows marked final are joined. inputData clears the flag on older
				// inputs, so only the latest input survives the join.
				stringBuilder.AppendLine("LEFT JOIN TIP_ADJUST TIP ON TIP.HDATE = SAC.HDATE AND TIP.HNO = SAC.HNO AND TIP.SNO = SAC.SNO AND TIP.ISFINAL = '1' ");
				stringBuilder.AppendLine("WHERE SAC.PAY_TYPE = 'PY101' AND SAC.APPTYPE = '1' ");
				stringBuilder.AppendLine("AND SH.HDATE BETWEEN '" + fromText + "' AND '" + toText + "'");
				// Leaves out checks whose total is not above zero, payment rows that themselves
				// carry a nonzero CANCEL_SNO, and checks with a REFUND_LINK set.
				stringBuilder.AppendLine("AND SH.TAMT > 0 ");
				stringBuilder.AppendLine("AND ISNULL (SAC.CANCEL_SNO, '0') = '0' ");
				// Leaves out any payment that another SALE_AC row of the same check names as its
				// CANCEL_SNO.
				stringBuilder.AppendLine("AND SAC.SNO NOT IN (SELECT CANCEL_SNO FROM SALE_AC WHERE HDATE = SH.HDATE AND HNO = SH.HNO AND CANCEL_SNO IS NOT NULL) ");
				stringBuilder.AppendLine("AND SH.REFUND_LINK IS NULL ");
			}
			else
			{
				stringBuilder.AppendLine("SELECT '', SAC.HDATE, SAC.HNO, SH.CHECK_LINK AS RECNO, SAC.REG_DATE AS APPDATE ");
				stringBuilder.AppendLine(", SAC.APPNO, SAC.APPNO AS CCLAST, dbo.F_GETEMPNAME(SH.SERVER_EMPCODE) AS TAB_EMP, SAC.AMT AS TOTALCHG ");
				stringBuilder.AppendLine(", CASE WHEN TIP.ISFINAL = '1' THEN TIP.INPUT_AMT ELSE (ISNULL (SAC.TIP_AMT, 0)) END AS TIP_AMT ");
				stringBuilder.AppendLine(", TABI.TAB_EMP AS TAB, SH.TIP_AMT AS TIP_ALL, SAC.SNO, SAC.ISTIPADJUSTED, TIP.ISFINAL ");
				stringBuilder.AppendLine("FROM SALE_H SH ");
				stringBuilder.AppendLine("JOIN SALE_AC SAC ON SH.HDATE = SAC.HDATE AND SH.HNO = SAC.HNO ");
				stringBuilder.AppendLine("JOIN TAB_INFORMATION TABI ON TABI.TAB_CODE = SH.TAB_CODE ");
				stringBuilder.AppendLine("LEFT JOIN TIP_ADJUST TIP ON TIP.HDATE = SAC.HDATE AND TIP.HNO = SAC.HNO AND TIP.SNO = SAC.SNO AND TIP.ISFINAL = '1' ");
				// The "--" starts an SQL line comment that ends with this line. The AND conditions
				// appended after it still apply, so only the PAY_TYPE and APPTYPE filter is
				// inactive.
				stringBuilder.AppendLine("WHERE SH.HDATE BETWEEN '" + fromText + "' AND '" + toText + "' --SAC.PAY_TYPE = 'PY101' AND SAC.APPTYPE = '1' ");
				stringBuilder.AppendLine("AND SH.TAMT > 0 ");
				stringBuilder.AppendLine("AND ISNULL (SAC.CANCEL_SNO, '0') = '0' ");
				stringBuilder.AppendLine("AND SAC.SNO NOT IN (SELECT CANCEL_SNO FROM SALE_AC WHERE HDATE = SH.HDATE AND HNO = SH.HNO AND CANCEL_SNO IS NOT NULL) ");
				stringBuilder.AppendLine("AND SH.REFUND_LINK IS NULL ");
			}
			// The un-adjusted filter keeps rows whose ISTIPADJUSTED is NULL. For codes other than
			// VN106 and VN105, it also requires SETTLE_END '0'.
			if (chkUnadjusted.Checked)
			{
				if (vnCode.ToUpper() == "VN106" || vnCode.ToUpper() == "VN105")
				{
					stringBuilder.AppendLine(" AND SAC.ISTIPADJUSTED is null ");
				}
				else
				{
					stringBuilder.AppendLine("AND SAC.SETTLE_END = '0' ");
					stringBuilder.AppendLine(" AND SAC.ISTIPADJUSTED is null ");
				}
			}
			// Every ORDER BY sorts on ISTIPADJUSTED first, so rows stay grouped by adjusted state
			// and the chosen column orders rows within each group. Any column without a case falls
			// back to REG_DATE ascending.
			switch (column)
			{
			// Column 3 sorts by check_link (the RECNO value), column 4 by reg_date (APPDATE),
			// column 5 by appno, and column 10 by the check-level SH.TIP_AMT.
			case 3:
				if (grdDatas.Cols[column].Caption.Contains("▲"))
				{
					stringBuilder.AppendLine("ORDER BY SAC.ISTIPADJUSTED, sh.check_link ");
				}
				else
				{
					stringBuilder.AppendLine("ORDER BY SAC.ISTIPADJUSTED, sh.check_link DESC");
				}
				break;
			// A caption with no arrow takes the DESC branch. After column 3 is clicked, column 4's
			// caption loses its arrow, so a later reload through a date change or the toggle
			// orders by reg_date DESC.
			case 4:
				if (grdDatas.Cols[column].Caption.Contains("▲"))
				{
					stringBuilder.AppendLine("ORDER BY SAC.ISTIPADJUSTED, sac.reg_date ");
				}
				else
				{
					stringBuilder.AppendLine("ORDER BY SAC.ISTIPADJUSTED, sac.reg_date DESC");
				}
				break;
			case 5:
				if (grdDatas.Cols[column].Caption.Contains("▲"))
				{
					stringBuilder.AppendLine("ORDER BY SAC.ISTIPADJUSTED, sac.appno ");
				}
				else
				{
					stringBuilder.AppendLine("ORDER BY SAC.ISTIPADJUSTED, sac.appno DESC");
				}
				break;
			case 10:
				if (grdDatas.Cols[column].Caption.Contains("▲"))
				{
					stringBuilder.AppendLine("ORDER BY SAC.ISTIPADJUSTED, sh.tip_amt ");
				}
				else
				{
					stringBuilder.AppendLine("ORDER BY SAC.ISTIPADJUSTED, sh.tip_amt DESC");
				}
				break;
			default:
				stringBuilder.AppendLine("ORDER BY SAC.ISTIPADJUSTED, SAC.REG_DATE ");
				break;
			}
			// Counts grid rows in step with the data rows. It fills the NO column and addresses
			// each row's cell range for styling.
			int rowIndex = 1;
			SqlCommand command = new SqlCommand();
			command.CommandText = stringBuilder.ToString();
			// DBSelect fills dataTable. The loop then copies each row into a new grid row in query
			// order.
			clsDBProcess.DBSelect(command, dataTable);
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Row gridRow = grdDatas.Rows.Add();
				gridRow["RECNO"] = dataRow["RECNO"].ToString();
				gridRow["TOTALCHG"] = clsUtil.str2float(dataRow["TOTALCHG"]).ToString(m_format);
				gridRow["TIP_AMT"] = clsUtil.str2float(dataRow["TIP_AMT"]).ToString(m_format);
				// DBNull.ToString() returns an empty string, so NULL columns leave the grid cell
				// unset (null). The adjust handlers turn that null into "" or 0.
				if (dataRow["APPDATE"].ToString() != "")
				{
					gridRow["APPDATE"] = dataRow["APPDATE"].ToString();
				}
				if (dataRow["APPNO"].ToString() != "")
				{
					gridRow["APPNO"] = dataRow["APPNO"].ToString();
				}
				if (dataRow["CCLAST"].ToString() != "")
				{
					gridRow["CCLAST"] = dataRow["CCLAST"].ToString();
				}
				if (dataRow["TAB_EMP"].ToString() != "")
				{
					gridRow["TAB_EMP"] = dataRow["TAB_EMP"].ToString();
				}
				if (dataRow["HDATE"].ToString() != "")
				{
					gridRow["HDATE"] = dataRow["HDATE"].ToString();
				}
				if (dataRow["HNO"].ToString() != "")
				{
					gridRow["HNO"] = dataRow["HNO"].ToString();
				}
				if (dataRow["SNO"].ToString() != "")
				{
					gridRow["SNO"] = dataRow["SNO"].ToString();
				}
				if (dataRow["TAB"].ToString() != "")
				{
					gridRow["TAB"] = dataRow["TAB"].ToString();
				}
				if (dataRow["TIP_ALL"].ToString() != "")
				{
					gridRow["TIP_ALL"] = dataRow["TIP_ALL"].ToString();
				}
				if (dataRow["ISFINAL"].ToString() != "")
				{
					gridRow["ISFINAL"] = dataRow["ISFINAL"].ToString();
				}
				CellRange cellRange = default(CellRange);
				// Covers the new row from the first non-fixed column to the last, so the state
				// style colors the whole row.
				cellRange = grdDatas.GetCellRange(rowIndex, grdDatas.Cols.Fixed, rowIndex, grdDatas.Cols.Count - 1);
				// A final pending input wins over the adjusted flag. A row that is both pending
				// and already adjusted shows "Pending", not "Done".
				if (dataRow["ISFINAL"].ToString() != string.Empty)
				{
					gridRow["ISTIPADJUSTED"] = "Pending";
					cellRange.Style = m_editedStyle;
				}
				else if (dataRow["ISTIPADJUSTED"].ToString().ToUpper() == "TRUE")
				{
					gridRow["ISTIPADJUSTED"] = "Done";
					cellRange.Style = m_adjustedStyle;
				}
				else
				{
					gridRow["ISTIPADJUSTED"] = "";
					// With no style set, the row uses the grid's normal style.
					cellRange.Style = null;
				}
				gridRow["NO"] = rowIndex.ToString();
				rowIndex++;
			}
			// Clears the selection after a reload, so btnAdjust asks for a new pick instead of
			// acting on a row index from the old list.
			grdDatas.Row = -1;
		}

		/// <summary>
		/// Asks for a new tip amount for one row and stores it as the pending (final) TIP_ADJUST
		/// input. Returns false if the dialog is cancelled or the amount is not above 0; nothing is
		/// written in that case.
		/// </summary>
		private bool inputData(int row)
		{
			// The dialog title and prompt both use message 5257. Result holds the typed amount and
			// is stored in the grid as entered.
			using (F_BAS_QTY qtyForm = new F_BAS_QTY(clsConfig.getmsg("5257"), clsConfig.getmsg("5257"), BASQTY.QTY))
			{
				if (qtyForm.ShowDialog() == DialogResult.OK && Convert.ToDouble(qtyForm.Result) > 0.0)
				{
					// The grid is marked Pending before the database write, so the grid shows
					// Pending even before the write has run.
					grdDatas.Rows[row]["ISTIPADJUSTED"] = "Pending";
					grdDatas.Rows[row]["ISFINAL"] = "1";
					grdDatas.Rows[row]["TIP_AMT"] = qtyForm.Result;
				}
				else
				{
					return false;
				}
			}
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			// The order matters. Older inputs lose their final flag first, then the new row is
			// inserted as final, which leaves at most one final row per payment.
			stringBuilder.AppendLine("UPDATE TIP_ADJUST ");
			stringBuilder.AppendLine("SET ISFINAL = NULL ");
			stringBuilder.AppendLine("WHERE HDATE = @hdate ");
			stringBuilder.AppendLine("AND HNO = @hno ");
			stringBuilder.AppendLine("AND SNO = @sno ");
			stringBuilder.AppendLine("");
			// The UPDATE, the numbering SELECT and the INSERT run as one command text, so
			// @input_no stays in scope for the INSERT.
			stringBuilder.AppendLine("DECLARE @input_no INT ");
			// Inputs are numbered per payment. If inputs 1 and 2 exist, the new one is 3; with no
			// inputs, it is 1.
			stringBuilder.AppendLine("SELECT @input_no = ISNULL(MAX(INPUT_NO), 0) + 1 ");
			stringBuilder.AppendLine("FROM TIP_ADJUST ");
			stringBuilder.AppendLine("WHERE HDATE = @hdate ");
			stringBuilder.AppendLine("AND HNO = @hno ");
			stringBuilder.AppendLine("AND SNO = @sno ");
			stringBuilder.AppendLine("");
			stringBuilder.AppendLine("INSERT INTO TIP_ADJUST (HDATE, HNO, SNO, INPUT_NO, INPUT_AMT, INPUT_DATE, INPUT_EMPCODE, ISFINAL) ");
			stringBuilder.AppendLine("VALUES (@hdate, @hno, @sno, @input_no, @input_amt, @input_date, @input_empcode, @isfinal) ");
			stringBuilder.AppendLine("");
			SqlCommand command = new SqlCommand();
			// The key values come from the grid cells that FillData filled from HDATE, HNO and
			// SNO. The amount is the dialog result just written to TIP_AMT.
			command.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = grdDatas.Rows[row]["HDATE"].ToString();
			command.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = grdDatas.Rows[row]["HNO"].ToString();
			command.Parameters.AddWithValue("@sno", SqlDbType.Int).Value = grdDatas.Rows[row]["SNO"].ToString();
			command.Parameters.AddWithValue("@input_amt", SqlDbType.Money).Value = grdDatas.Rows[row]["TIP_AMT"].ToString();
			command.Parameters.AddWithValue("@input_date", SqlDbType.DateTime).Value = DateTime.Now;
			// INPUT_DATE is the local time of entry, and INPUT_EMPCODE is the signed-in employee
			// from clsUtil.getempno.
			command.Parameters.AddWithValue("@input_empcode", SqlDbType.Char).Value = clsUtil.getempno();
			// ISFINAL was set to "1" a few lines above, so this always passes 1 here.
			command.Parameters.AddWithValue("@isfinal", SqlDbType.Bit).Value = ((grdDatas.Rows[row]["ISFINAL"].ToString() == string.Empty) ? 0 : 1);
			command.CommandText = stringBuilder.ToString();
			// Called without a DataTable to run the batch. The method's return value is not read.
			clsDBProcess.DBSelect(command);
			return true;
		}

		private void btnTo_MouseClick(object sender, MouseEventArgs e)
		{
			// The date dialog opens on the current end date, and the label changes only on OK.
			using (F_SEL_DATE dateForm = new F_SEL_DATE(Convert.ToDateTime(lbTo.Text)))
			{
				if (dateForm.ShowDialog() == DialogResult.OK)
				{
					lbTo.Text = Convert.ToDateTime(dateForm.Result).ToString("d");
					// If the new end date is before the start date, the start date moves up to it,
					// so the range never runs backwards.
					if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
					{
						lbFrom.Text = lbTo.Text;
					}
					// Each reload uses the date-column sort, so the direction comes from column
					// 4's current caption.
					FillData(lbFrom.Text, lbTo.Text, 4);
				}
			}
		}

		private void btnFrom_MouseClick(object sender, MouseEventArgs e)
		{
			// Same flow as btnTo_MouseClick, applied to the start date.
			using (F_SEL_DATE dateForm = new F_SEL_DATE(Convert.ToDateTime(lbFrom.Text)))
			{
				if (dateForm.ShowDialog() == DialogResult.OK)
				{
					lbFrom.Text = Convert.ToDateTime(dateForm.Result).ToString("d");
					// If the new start date is after the end date, the end date moves back to it,
					// so the range never runs backwards.
					if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
					{
						lbTo.Text = lbFrom.Text;
					}
					FillData(lbFrom.Text, lbTo.Text, 4);
				}
			}
		}

		/// <summary>
		/// Wired to btnClose.Click. Setting DialogResult on a form shown modally closes it with
		/// Cancel.
		/// </summary>
		private void pictureBox2_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Also wired to the grid's MouseDoubleClick, so a double-click on a row opens the same
		/// change dialog.
		/// </summary>
		private void btnAdjust_MouseClick(object sender, MouseEventArgs e)
		{
			// Row 0 is the header and -1 means no selection. Either one shows the "select a row"
			// message instead.
			if (grdDatas.Row > 0)
			{
				// Under VN106, a payment already marked Done cannot be changed from this button.
				if (m_vncode.ToUpper() == "VN106" && grdDatas.Rows[grdDatas.Row]["ISTIPADJUSTED"].ToString().ToUpper() == "DONE")
				{
					using (F_BAS_MESSAGE messageForm = new F_BAS_MESSAGE("Information", clsConfig.getmsg("6026")))
					{
						messageForm.ShowDialog();
					}
				}
				else
				{
					// This saves the selected row index, not the grid's TopRow. After the reload,
					// the selected index becomes the top visible row.
					int topRow = grdDatas.Row;
					string appNo = "";
					string tab = "";
					string hDate = "";
					string hNo = "";
					string sNo = "";
					double tipAll = 0.0;
					// The null checks cover cells that FillData left unset because the column was
					// NULL. TIP_ALL falls back to 0.0 in that case.
					appNo = ((grdDatas.Rows[grdDatas.Row]["APPNO"] == null) ? "" : grdDatas.Rows[grdDatas.Row]["APPNO"].ToString());
					hDate = ((grdDatas.Rows[grdDatas.Row]["HDATE"] == null) ? "" : grdDatas.Rows[grdDatas.Row]["HDATE"].ToString());
					hNo = ((grdDatas.Rows[grdDatas.Row]["HNO"] == null) ? "" : grdDatas.Rows[grdDatas.Row]["HNO"].ToString());
					sNo = ((grdDatas.Rows[grdDatas.Row]["SNO"] == null) ? "" : grdDatas.Rows[grdDatas.Row]["SNO"].ToString());
					tab = ((grdDatas.Rows[grdDatas.Row]["TAB"] == null) ? "" : grdDatas.Rows[grdDatas.Row]["TAB"].ToString());
					tipAll = ((grdDatas.Rows[grdDatas.Row]["TIP_ALL"] != null) ? clsUtil.str2float(grdDatas.Rows[grdDatas.Row]["TIP_ALL"].ToString()) : 0.0);
					// The dialog's result is not checked. The grid reloads whether or not anything
					// was changed.
					using (F_GRATUITY_CHANGE changeForm = new F_GRATUITY_CHANGE(hDate, hNo, sNo, appNo, tab, tipAll))
					{
						changeForm.ShowDialog();
					}
					// The end date moves to today before the reload, which widens the range if it
					// ended earlier. The start date stays as it was.
					lbTo.Text = DateTime.Now.ToString("d");
					FillData(lbFrom.Text, lbTo.Text, 4);
					FillData(lbFrom.Text, lbTo.Text, 4);
					// Restores the scroll position saved before the change dialog, since the
					// reload starts the grid from the top.
					grdDatas.TopRow = topRow;
				}
			}
			else
			{
				using (F_BAS_MESSAGE messageForm2 = new F_BAS_MESSAGE("Information", clsConfig.getmsg("6024")))
				{
					messageForm2.ShowDialog();
				}
			}
		}

		private void btnAdjustAll_MouseClick(object sender, MouseEventArgs e)
		{
			// Only an explicit No stops the batch; any other dialog result continues.
			using (F_BAS_MESSAGE messageForm = new F_BAS_MESSAGE("Information", clsConfig.getmsg("6025"), "Yes", "No"))
			{
				messageForm.ShowDialog();
				if (messageForm.DialogResult == DialogResult.No)
				{
					return;
				}
			}
			// Collects "HDATE-HNO" for each failed payment. A check with two failing payments
			// appears twice.
			List<string> list = new List<string>();
			// Starts at 1 to skip the header. Every row not marked Done is processed, including
			// Pending ones.
			for (int i = 1; i < grdDatas.Rows.Count; i++)
			{
				// FillData always sets ISTIPADJUSTED, at least to "", so this ToString has a value
				// for every data row.
				if (grdDatas.Rows[i]["ISTIPADJUSTED"].ToString().ToUpper() != "DONE")
				{
					string appNo = "";
					string tab = "";
					string hDate = "";
					string hNo = "";
					string sNo = "";
					double tipAll = 0.0;
					appNo = ((grdDatas.Rows[i]["APPNO"] == null) ? "" : grdDatas.Rows[i]["APPNO"].ToString());
					hDate = ((grdDatas.Rows[i]["HDATE"] == null) ? "" : grdDatas.Rows[i]["HDATE"].ToString());
					hNo = ((grdDatas.Rows[i]["HNO"] == null) ? "" : grdDatas.Rows[i]["HNO"].ToString());
					sNo = ((grdDatas.Rows[i]["SNO"] == null) ? "" : grdDatas.Rows[i]["SNO"].ToString());
					tab = ((grdDatas.Rows[i]["TAB"] == null) ? "" : grdDatas.Rows[i]["TAB"].ToString());
					tipAll = ((grdDatas.Rows[i]["TIP_ALL"] != null) ? clsUtil.str2float(grdDatas.Rows[i]["TIP_ALL"].ToString()) : 0.0);
					// A true result from batchProcess is treated as a failure, and that check's
					// HDATE-HNO is collected for the report.
					if (new F_GRATUITY_CHANGE(hDate, hNo, sNo, appNo, tab, tipAll).batchProcess())
					{
						list.Add(hDate + "-" + hNo);
					}
				}
			}
			if (list.Count > 0)
			{
				// Each failed check appears on its own line under the heading. With no failures,
				// the 2251 message is shown instead.
				string message = "Failed List\n\r";
				for (int j = 0; j < list.Count; j++)
				{
					message = message + "\n\r" + list[j];
				}
				using (F_BAS_MESSAGE messageForm2 = new F_BAS_MESSAGE("Information", message))
				{
					messageForm2.ShowDialog();
				}
			}
			else
			{
				using (F_BAS_MESSAGE messageForm3 = new F_BAS_MESSAGE("Information", clsConfig.getmsg("2251")))
				{
					messageForm3.ShowDialog();
				}
			}
			// Reloads with the default sort so the adjusted states from the batch are shown.
			FillData(lbFrom.Text, lbTo.Text, 4);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Up button. Each press moves the first visible row ten rows toward the top.
		/// </summary>
		private void pbImgButton1_MouseClick(object sender, MouseEventArgs e)
		{
			POSGrid grid = grdDatas;
			// Scrolls ten rows per press. The up and down buttons call these handlers.
			grid.TopRow -= 10;
		}

		/// <summary>
		/// Down button. Each press moves the first visible row ten rows further down.
		/// </summary>
		private void pbImgButton2_MouseClick(object sender, MouseEventArgs e)
		{
			POSGrid grid = grdDatas;
			grid.TopRow += 10;
		}

		private void btnClear_MouseClick(object sender, MouseEventArgs e)
		{
			// Resets only the end date to today, then reloads with the date-column sort.
			lbTo.Text = DateTime.Now.ToString("d");
			FillData();
		}

		private void btnKeyboard_Click(object sender, EventArgs e)
		{
			// Opens the full on-screen keyboard layout through clsConfig.
			clsConfig.RunOSK(clsConfig.OSKType.FULL);
		}

		private void chkUnadjusted_CheckedChanged(object sender, EventArgs e)
		{
			// Reloads so the un-adjusted filter in FillData takes effect at once.
			FillData(lbFrom.Text, lbTo.Text, 4);
		}

		private void grdDatas_MouseClick(object sender, MouseEventArgs e)
		{
			HitTestInfo hitTestInfo = grdDatas.HitTest(e.X, e.Y);
			// A negative row means the click fell outside any row, so nothing happens.
			if (hitTestInfo.Row < 0)
			{
				return;
			}
			// A click on the header toggles that column's arrow and resets the other sortable
			// captions without an arrow. Only columns 3, 4, 5 and 10 respond, and these match the
			// sort cases in FillData.
			if (hitTestInfo.Row == 0)
			{
				switch (hitTestInfo.Column)
				{
				case 3:
					// A caption with no arrow becomes ▲. The first click on column 5 therefore
					// sorts by appno ascending, and a second click switches it to ▼ and
					// descending.
					if (grdDatas.Cols[hitTestInfo.Column].Caption.Contains("▲"))
					{
						grdDatas.Cols[hitTestInfo.Column].Caption = clsConfig.getmsg("1719") + " ▼";
					}
					else
					{
						grdDatas.Cols[hitTestInfo.Column].Caption = clsConfig.getmsg("1719") + " ▲";
					}
					// Removing the arrows from the other sortable columns keeps just one column
					// with a direction. A later reload that sorts by column 4 would then take the
					// descending branch.
					grdDatas.Cols[4].Caption = clsConfig.getmsg("1654");
					grdDatas.Cols[5].Caption = clsConfig.getmsg("5246");
					grdDatas.Cols[10].Caption = clsConfig.getmsg("5257");
					FillData(hitTestInfo.Column);
					break;
				case 4:
					if (grdDatas.Cols[hitTestInfo.Column].Caption.Contains("▲"))
					{
						grdDatas.Cols[hitTestInfo.Column].Caption = clsConfig.getmsg("1654") + " ▼";
					}
					else
					{
						grdDatas.Cols[hitTestInfo.Column].Caption = clsConfig.getmsg("1654") + " ▲";
					}
					grdDatas.Cols[3].Caption = clsConfig.getmsg("1719");
					grdDatas.Cols[5].Caption = clsConfig.getmsg("5246");
					grdDatas.Cols[10].Caption = clsConfig.getmsg("5257");
					FillData(hitTestInfo.Column);
					break;
				case 5:
					if (grdDatas.Cols[hitTestInfo.Column].Caption.Contains("▲"))
					{
						grdDatas.Cols[hitTestInfo.Column].Caption = clsConfig.getmsg("5246") + " ▼";
					}
					else
					{
						grdDatas.Cols[hitTestInfo.Column].Caption = clsConfig.getmsg("5246") + " ▲";
					}
					grdDatas.Cols[3].Caption = clsConfig.getmsg("1719");
					grdDatas.Cols[4].Caption = clsConfig.getmsg("1654");
					grdDatas.Cols[10].Caption = clsConfig.getmsg("5257");
					FillData(hitTestInfo.Column);
					break;
				case 10:
					if (grdDatas.Cols[hitTestInfo.Column].Caption.Contains("▲"))
					{
						grdDatas.Cols[hitTestInfo.Column].Caption = clsConfig.getmsg("5257") + " ▼";
					}
					else
					{
						grdDatas.Cols[hitTestInfo.Column].Caption = clsConfig.getmsg("5257") + " ▲";
					}
					grdDatas.Cols[3].Caption = clsConfig.getmsg("1719");
					grdDatas.Cols[4].Caption = clsConfig.getmsg("1654");
					grdDatas.Cols[5].Caption = clsConfig.getmsg("5246");
					FillData(hitTestInfo.Column);
					break;
				}
			}
			else if (grdDatas.Col == 10)
			{
				// Applies the same VN106 rule as the Change Gratuity button, so Done rows cannot
				// get a new tip here.
				if (m_vncode.ToUpper() == "VN106" && grdDatas.Rows[grdDatas.Row]["ISTIPADJUSTED"].ToString().ToUpper() == "DONE")
				{
					using (F_BAS_MESSAGE messageForm = new F_BAS_MESSAGE("Information", clsConfig.getmsg("6026")))
					{
						messageForm.ShowDialog();
					}
					return;
				}
				// Input uses the clicked row, while the style below uses the grid's current row.
				// With row selection mode these are normally the same row.
				if (!inputData(hitTestInfo.Row))
				{
					return;
				}
				CellRange cellRange = default(CellRange);
				cellRange = grdDatas.GetCellRange(grdDatas.Row, grdDatas.Cols.Fixed, grdDatas.Row, grdDatas.Cols.Count - 1);
				// The style is applied without a reload, so the sort order and scroll position
				// stay as they were.
				cellRange.Style = m_editedStyle;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the handlers. The grid's MouseClick handles sorting and tip
		/// entry, its MouseDoubleClick calls the adjust handler, btnClose calls pictureBox2_Click,
		/// and the up and down buttons call the pbImgButton handlers. The grid starts with one row,
		/// the header, and selects whole rows. Its column layout is loaded from the form's
		/// resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_GRATUITY_N));
			label1 = new POSLabel();
			pnlCenter = new POSPanel();
			btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			lbFrom = new POSLabel();
			btnAdjustAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			chkUnadjusted = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			btnAdjust = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			grdDatas = new POSGrid();
			lbTo = new POSLabel();
			posPanel9 = new POSPanel();
			posPanel8 = new POSPanel();
			posPanel4 = new POSPanel();
			posPanel5 = new POSPanel();
			posPanel6 = new POSPanel();
			posPanel7 = new POSPanel();
			pnlCenterTop = new POSPanel();
			posPanel3 = new POSPanel();
			posPanel2 = new POSPanel();
			posPanel1 = new POSPanel();
			btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			lblLine = new POSLabel();
			btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdDatas).BeginInit();
			posPanel4.SuspendLayout();
			pnlCenterTop.SuspendLayout();
			this.SuspendLayout();
			label1.BackColor = Color.Transparent;
			label1.Export = false;
			label1.Font = new Font("Tahoma", 18f, FontStyle.Bold);
			label1.ForeColor = Color.White;
			label1.Location = new Point(12, 6);
			label1.Name = "label1";
			label1.Size = new Size(363, 42);
			label1.TabIndex = 4;
			label1.Tag = "1052";
			label1.Text = "Tip Adjustment";
			label1.TextAlign = ContentAlignment.MiddleLeft;
			pnlCenter.BackColor = Color.White;
			pnlCenter.ColumnsPerRow = 0;
			pnlCenter.Controls.Add(btnFrom);
			pnlCenter.Controls.Add(btnTo);
			pnlCenter.Controls.Add(lbFrom);
			pnlCenter.Controls.Add(btnAdjustAll);
			pnlCenter.Controls.Add(chkUnadjusted);
			pnlCenter.Controls.Add(btnDown);
			pnlCenter.Controls.Add(btnUp);
			pnlCenter.Controls.Add(btnAdjust);
			pnlCenter.Controls.Add(grdDatas);
			pnlCenter.Controls.Add(lbTo);
			pnlCenter.Controls.Add(posPanel9);
			pnlCenter.Controls.Add(posPanel8);
			pnlCenter.Controls.Add(posPanel4);
			pnlCenter.Controls.Add(pnlCenterTop);
			pnlCenter.Export = false;
			pnlCenter.Location = new Point(4, 49);
			pnlCenter.Name = "pnlCenter";
			pnlCenter.Row = 0;
			pnlCenter.Size = new Size(1016, 714);
			pnlCenter.TabIndex = 200;
			pnlCenter.WidthPercent = 0;
			btnFrom.BackColor = Color.Transparent;
			((Control)btnFrom).BackgroundImage = NResource.btnCal_on;
			btnFrom.DisableForeColor = Color.DimGray;
			btnFrom.DisableImage = NResource.btnCal_off;
			btnFrom.LanguageID = "";
			btnFrom.Location = new Point(165, 18);
			btnFrom.MouseDownForeColor = Color.White;
			btnFrom.MouseDownImage = NResource.btnCal_click;
			btnFrom.Name = "btnFrom";
			btnFrom.Size = new Size(58, 58);
			btnFrom.TabIndex = 20048;
			btnFrom.TextAlign = ContentAlignment.MiddleCenter;
			btnFrom.MouseClick += btnFrom_MouseClick;
			btnTo.BackColor = Color.Transparent;
			((Control)btnTo).BackgroundImage = NResource.btnCal_on;
			btnTo.DisableForeColor = Color.DimGray;
			btnTo.DisableImage = NResource.btnCal_off;
			btnTo.LanguageID = "";
			btnTo.Location = new Point(378, 18);
			btnTo.MouseDownForeColor = Color.White;
			btnTo.MouseDownImage = NResource.btnCal_click;
			btnTo.Name = "btnTo";
			btnTo.Size = new Size(58, 58);
			btnTo.TabIndex = 20047;
			btnTo.TextAlign = ContentAlignment.MiddleCenter;
			btnTo.MouseClick += btnTo_MouseClick;
			lbFrom.AutoSize = true;
			lbFrom.Export = false;
			lbFrom.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbFrom.Location = new Point(32, 37);
			lbFrom.Name = "lbFrom";
			lbFrom.Size = new Size(120, 24);
			lbFrom.TabIndex = 20045;
			lbFrom.Text = "01-01-2009";
			btnAdjustAll.Anchor = AnchorStyles.None;
			btnAdjustAll.BackColor = Color.Transparent;
			((Control)btnAdjustAll).BackgroundImage = NResource._1btnON_116x58;
			btnAdjustAll.BackgroundImageLayout = ImageLayout.Stretch;
			btnAdjustAll.DisableForeColor = Color.White;
			btnAdjustAll.DisableImage = NResource._1btnOFF_116x58;
			btnAdjustAll.Font = new Font("Tahoma", 10.25f, FontStyle.Bold);
			btnAdjustAll.ForeColor = Color.FromArgb(83, 83, 83);
			btnAdjustAll.LanguageID = "";
			btnAdjustAll.Location = new Point(889, 82);
			btnAdjustAll.MouseDownForeColor = Color.White;
			btnAdjustAll.MouseDownImage = NResource._1btnCLICK_116x58;
			btnAdjustAll.Name = "btnAdjustAll";
			btnAdjustAll.Size = new Size(116, 58);
			btnAdjustAll.TabIndex = 20044;
			btnAdjustAll.TabStop = false;
			btnAdjustAll.Text = "Adjust All";
			btnAdjustAll.TextAlign = ContentAlignment.MiddleCenter;
			btnAdjustAll.MouseClick += btnAdjustAll_MouseClick;
			chkUnadjusted.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			chkUnadjusted.BackColor = Color.Transparent;
			chkUnadjusted.Checked = true;
			chkUnadjusted.CheckedBackgroundImage = null;
			chkUnadjusted.CheckedIcon = NResource.ChkBtn_on;
			chkUnadjusted.CheckState = CheckState.Checked;
			chkUnadjusted.DisableImage = null;
			chkUnadjusted.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			chkUnadjusted.ForeColor = Color.Navy;
			chkUnadjusted.Icon = NResource.ChkBtn_off;
			chkUnadjusted.LanguageID = "5978";
			chkUnadjusted.Location = new Point(551, 34);
			chkUnadjusted.Name = "chkUnadjusted";
			chkUnadjusted.Size = new Size(156, 28);
			chkUnadjusted.TabIndex = 20043;
			chkUnadjusted.TagEx = null;
			chkUnadjusted.Text = "Un-adjusted Only";
			chkUnadjusted.TextAlign = ContentAlignment.MiddleLeft;
			chkUnadjusted.CheckedChanged += chkUnadjusted_CheckedChanged;
			btnDown.BackColor = Color.Transparent;
			((Control)btnDown).BackgroundImage = NResource.btnDown_on_116x58;
			btnDown.DisableForeColor = Color.DimGray;
			btnDown.DisableImage = NResource.btnDown_off_116x58;
			btnDown.LanguageID = "";
			btnDown.Location = new Point(889, 647);
			btnDown.Margin = new Padding(0);
			btnDown.MouseDownForeColor = Color.White;
			btnDown.MouseDownImage = NResource.btnDown_click_116x58;
			btnDown.Name = "btnDown";
			btnDown.Size = new Size(116, 58);
			btnDown.TabIndex = 20039;
			btnDown.TextAlign = ContentAlignment.MiddleCenter;
			btnDown.MouseClick += pbImgButton2_MouseClick;
			btnUp.BackColor = Color.Transparent;
			((Control)btnUp).BackgroundImage = NResource.btnUp_on_116x58;
			btnUp.DisableForeColor = Color.DimGray;
			btnUp.DisableImage = NResource.btnUp_off_116x58;
			btnUp.LanguageID = "";
			btnUp.Location = new Point(889, 582);
			btnUp.Margin = new Padding(0);
			btnUp.MouseDownForeColor = Color.White;
			btnUp.MouseDownImage = NResource.btnUp_click_116x58;
			btnUp.Name = "btnUp";
			btnUp.Size = new Size(116, 58);
			btnUp.TabIndex = 20038;
			btnUp.TextAlign = ContentAlignment.MiddleCenter;
			btnUp.MouseClick += pbImgButton1_MouseClick;
			btnAdjust.Anchor = AnchorStyles.None;
			btnAdjust.BackColor = Color.Transparent;
			((Control)btnAdjust).BackgroundImage = NResource._1btnON_116x58;
			btnAdjust.BackgroundImageLayout = ImageLayout.Stretch;
			btnAdjust.DisableForeColor = Color.White;
			btnAdjust.DisableImage = NResource._1btnOFF_116x58;
			btnAdjust.Font = new Font("Tahoma", 10.25f, FontStyle.Bold);
			btnAdjust.ForeColor = Color.FromArgb(83, 83, 83);
			btnAdjust.LanguageID = "1712";
			btnAdjust.Location = new Point(889, 18);
			btnAdjust.MouseDownForeColor = Color.White;
			btnAdjust.MouseDownImage = NResource._1btnCLICK_116x58;
			btnAdjust.Name = "btnAdjust";
			btnAdjust.Size = new Size(116, 58);
			btnAdjust.TabIndex = 20037;
			btnAdjust.TabStop = false;
			btnAdjust.Text = "Change Gratuity";
			btnAdjust.TextAlign = ContentAlignment.MiddleCenter;
			btnAdjust.MouseClick += btnAdjust_MouseClick;
			grdDatas.AllowDragging = AllowDraggingEnum.None;
			grdDatas.AllowEditing = false;
			grdDatas.AllowResizing = AllowResizingEnum.None;
			grdDatas.AllowSorting = AllowSortingEnum.None;
			grdDatas.BackColor = Color.White;
			grdDatas.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			grdDatas.BRightSearch = true;
			grdDatas.ColumnInfo = resources.GetString("grdDatas.ColumnInfo");
			grdDatas.Export = false;
			grdDatas.ExtendLastCol = true;
			grdDatas.FocusRect = FocusRectEnum.None;
			grdDatas.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			grdDatas.KeyActionEnter = KeyActionEnum.None;
			grdDatas.Location = new Point(11, 78);
			grdDatas.Name = "grdDatas";
			grdDatas.RowNumber = 0;
			((RowColCollection)grdDatas.Rows).Count = 1;
			((RowColCollection)grdDatas.Rows).DefaultSize = 18;
			((RowColCollection)grdDatas.Rows).MinSize = 60;
			grdDatas.ScrollBars = ScrollBars.Vertical;
			grdDatas.SelectionMode = SelectionModeEnum.Row;
			grdDatas.ShowSort = false;
			grdDatas.Size = new Size(872, 627);
			grdDatas.StyleInfo = resources.GetString("grdDatas.StyleInfo");
			grdDatas.TabIndex = 177;
			grdDatas.TabStop = false;
			grdDatas.Tag = "1229|||1719|1654|5246||5247|1652|1107|7813";
			grdDatas.TagEx = null;
			grdDatas.Tree.Column = 0;
			grdDatas.Tree.Style = TreeStyleFlags.None;
			grdDatas.UseAutoSizeCol = false;
			grdDatas.UserData2 = null;
			grdDatas.VisualStyle = VisualStyle.Office2007Silver;
			grdDatas.WidthPercent = 0;
			grdDatas.MouseClick += grdDatas_MouseClick;
			grdDatas.MouseDoubleClick += btnAdjust_MouseClick;
			lbTo.AutoSize = true;
			lbTo.Export = false;
			lbTo.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbTo.Location = new Point(248, 37);
			lbTo.Name = "lbTo";
			lbTo.Size = new Size(120, 24);
			lbTo.TabIndex = 175;
			lbTo.Text = "01-01-2009";
			posPanel9.BackgroundImage = resources.GetObject("posPanel9.BackgroundImage") as Image;
			posPanel9.ColumnsPerRow = 0;
			posPanel9.Dock = DockStyle.Right;
			posPanel9.Export = false;
			posPanel9.Location = new Point(999, 17);
			posPanel9.Name = "posPanel9";
			posPanel9.Row = 0;
			posPanel9.Size = new Size(17, 680);
			posPanel9.TabIndex = 3;
			posPanel9.WidthPercent = 0;
			posPanel8.BackgroundImage = resources.GetObject("posPanel8.BackgroundImage") as Image;
			posPanel8.ColumnsPerRow = 0;
			posPanel8.Dock = DockStyle.Left;
			posPanel8.Export = false;
			posPanel8.Location = new Point(0, 17);
			posPanel8.Name = "posPanel8";
			posPanel8.Row = 0;
			posPanel8.Size = new Size(17, 680);
			posPanel8.TabIndex = 2;
			posPanel8.WidthPercent = 0;
			posPanel4.ColumnsPerRow = 0;
			posPanel4.Controls.Add(posPanel5);
			posPanel4.Controls.Add(posPanel6);
			posPanel4.Controls.Add(posPanel7);
			posPanel4.Dock = DockStyle.Bottom;
			posPanel4.Export = false;
			posPanel4.Location = new Point(0, 697);
			posPanel4.Name = "posPanel4";
			posPanel4.Row = 0;
			posPanel4.Size = new Size(1016, 17);
			posPanel4.TabIndex = 1;
			posPanel4.WidthPercent = 0;
			posPanel5.BackgroundImage = resources.GetObject("posPanel5.BackgroundImage") as Image;
			posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
			posPanel5.ColumnsPerRow = 0;
			posPanel5.Dock = DockStyle.Top;
			posPanel5.Export = false;
			posPanel5.Location = new Point(17, 0);
			posPanel5.Name = "posPanel5";
			posPanel5.Row = 0;
			posPanel5.Size = new Size(982, 17);
			posPanel5.TabIndex = 3;
			posPanel5.WidthPercent = 0;
			posPanel6.BackgroundImage = resources.GetObject("posPanel6.BackgroundImage") as Image;
			posPanel6.ColumnsPerRow = 0;
			posPanel6.Dock = DockStyle.Right;
			posPanel6.Export = false;
			posPanel6.Location = new Point(999, 0);
			posPanel6.Name = "posPanel6";
			posPanel6.Row = 0;
			posPanel6.Size = new Size(17, 17);
			posPanel6.TabIndex = 1;
			posPanel6.WidthPercent = 0;
			posPanel7.BackgroundImage = resources.GetObject("posPanel7.BackgroundImage") as Image;
			posPanel7.ColumnsPerRow = 0;
			posPanel7.Dock = DockStyle.Left;
			posPanel7.Export = false;
			posPanel7.Location = new Point(0, 0);
			posPanel7.Name = "posPanel7";
			posPanel7.Row = 0;
			posPanel7.Size = new Size(17, 17);
			posPanel7.TabIndex = 0;
			posPanel7.WidthPercent = 0;
			pnlCenterTop.ColumnsPerRow = 0;
			pnlCenterTop.Controls.Add(posPanel3);
			pnlCenterTop.Controls.Add(posPanel2);
			pnlCenterTop.Controls.Add(posPanel1);
			pnlCenterTop.Dock = DockStyle.Top;
			pnlCenterTop.Export = false;
			pnlCenterTop.Location = new Point(0, 0);
			pnlCenterTop.Name = "pnlCenterTop";
			pnlCenterTop.Row = 0;
			pnlCenterTop.Size = new Size(1016, 17);
			pnlCenterTop.TabIndex = 0;
			pnlCenterTop.WidthPercent = 0;
			posPanel3.BackgroundImage = resources.GetObject("posPanel3.BackgroundImage") as Image;
			posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
			posPanel3.ColumnsPerRow = 0;
			posPanel3.Dock = DockStyle.Top;
			posPanel3.Export = false;
			posPanel3.Location = new Point(17, 0);
			posPanel3.Name = "posPanel3";
			posPanel3.Row = 0;
			posPanel3.Size = new Size(982, 17);
			posPanel3.TabIndex = 3;
			posPanel3.WidthPercent = 0;
			posPanel2.BackgroundImage = resources.GetObject("posPanel2.BackgroundImage") as Image;
			posPanel2.ColumnsPerRow = 0;
			posPanel2.Dock = DockStyle.Right;
			posPanel2.Export = false;
			posPanel2.Location = new Point(999, 0);
			posPanel2.Name = "posPanel2";
			posPanel2.Row = 0;
			posPanel2.Size = new Size(17, 17);
			posPanel2.TabIndex = 1;
			posPanel2.WidthPercent = 0;
			posPanel1.BackgroundImage = resources.GetObject("posPanel1.BackgroundImage") as Image;
			posPanel1.ColumnsPerRow = 0;
			posPanel1.Dock = DockStyle.Left;
			posPanel1.Export = false;
			posPanel1.Location = new Point(0, 0);
			posPanel1.Name = "posPanel1";
			posPanel1.Row = 0;
			posPanel1.Size = new Size(17, 17);
			posPanel1.TabIndex = 0;
			posPanel1.WidthPercent = 0;
			btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnClose.BackColor = Color.Transparent;
			btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
			btnClose.LanguageID = "";
			btnClose.Location = new Point(961, 5);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(59, 38);
			btnClose.TabIndex = 208;
			btnClose.Text = "pbIconButton1";
			btnClose.Click += pictureBox2_Click;
			lblLine.BackColor = Color.Gray;
			lblLine.Export = false;
			lblLine.Location = new Point(963, 11);
			lblLine.Name = "lblLine";
			lblLine.Size = new Size(1, 27);
			lblLine.TabIndex = 409;
			btnKeyboard.BackColor = Color.Transparent;
			((Control)btnKeyboard).BackgroundImage = resources.GetObject("btnKeyboard.BackgroundImage") as Image;
			btnKeyboard.DisableForeColor = Color.DimGray;
			btnKeyboard.DisableImage = resources.GetObject("btnKeyboard.DisableImage") as Image;
			btnKeyboard.LanguageID = "";
			btnKeyboard.Location = new Point(909, 7);
			btnKeyboard.MouseDownForeColor = Color.White;
			btnKeyboard.MouseDownImage = resources.GetObject("btnKeyboard.MouseDownImage") as Image;
			btnKeyboard.Name = "btnKeyboard";
			btnKeyboard.Size = new Size(32, 32);
			btnKeyboard.TabIndex = 408;
			btnKeyboard.TabStop = false;
			btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
			btnKeyboard.Click += btnKeyboard_Click;
			this.BackColor = Color.FromArgb(83, 83, 83);
			this.ClientSize = new Size(1024, 768);
			this.Controls.Add(lblLine);
			this.Controls.Add(btnKeyboard);
			this.Controls.Add(btnClose);
			this.Controls.Add(pnlCenter);
			this.Controls.Add(label1);
			this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "F_GRATUITY_N";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += F_GRATUITY_Load;
			pnlCenter.ResumeLayout(false);
			pnlCenter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdDatas).EndInit();
			posPanel4.ResumeLayout(false);
			pnlCenterTop.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
