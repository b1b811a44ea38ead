/*
 * Edits foreign-currency rows in BAS_D under the header code "FC". Each row stores its rate in
 * FILED1, a number format in FILED2, decimal places in FILED3 and FILED4, and two print flags in
 * FILED5 and FILED6. Loading sets up the grid style, the decimal-places combo and the grid.
 * Clicking a row copies its DataRow into the editor fields, and the grid's selected row then
 * decides whether Save inserts or updates; any reload clears that selection. Deleting and
 * restoring only flip HIDE. m_currentlist holds a snapshot of control values, retaken after each
 * load, click, save, delete or restore, and Close compares against it to ask about unsaved edits.
 */
using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// Implements IWizardForm through ChangeWzForm, GetFormInstance and ProcessWizzard so a wizard
	/// can host the same editor.
	/// </summary>
	public class F_CODE_FOREIGNCURRENCIES_N : POSForm, IWizardForm
	{
		/// <summary>
		/// Result of the last save, delete or restore. btnClose_Click reads it right after
		/// SaveProcess to decide whether the form may close.
		/// </summary>
		private bool m_success;

		private DataTable m_dataTable = new DataTable();

		/// <summary>
		/// Header code that scopes every select, insert, update and hide in this form. It is also
		/// the prefix of the key passed to the cash-unit form.
		/// </summary>
		private string m_bashcode = "FC";

		/// <summary>
		/// Code of the row last clicked, set only in grdDtl_Click and read by ExistsName to exclude
		/// that row. NewProcess does not clear it.
		/// </summary>
		private string m_basdcode = string.Empty;

		/// <summary>
		/// Snapshot from OperationsUtil.GetControl that btnClose_Click compares with the live
		/// controls through OperationsUtil.GetCompareResult.
		/// </summary>
		private List<string> m_currentlist;

		/// <summary>
		/// Created in InitSetStyle and applied by DrawCashUnit to hidden rows, so it must exist
		/// before the first LoadGrid.
		/// </summary>
		private C1.Win.C1FlexGrid.CellStyle m_hideStyle;

		private System.ComponentModel.IContainer components;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		private POSLabel lbTitle;

		private POSPanel posPanel11;

		private POSLabel lblMessage;

		private PictureBox lbl_memoicon;

		protected POSLabel lblLine;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

		private POSLabel lbUnit;

		private POSLabel label2;

		private POSLabel lbAmount;

		private POSLabel label4;

		private POSTextBox txtCurrency;

		private POSMaskEdit txtAmount;

		private POSGrid grdDtl;

		private POSPanel pnlCenter;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkNotUse;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;

		private POSLabel lblCurrencyFormatTitle;

		private POSLabel label3;

		private POSLabel lblFormatTitle;

		private POSLabel label9;

		private POSLabel lblCurrencyFormat;

		private ComboBox cbFormat;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnits;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintReceiptAmtDue;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintOrderAmtDue;

		public F_CODE_FOREIGNCURRENCIES_N()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The order matters: the hide style must exist before LoadGrid draws rows, and the
		/// snapshot is taken last so that the freshly loaded state counts as unchanged.
		/// </summary>
		private void F_CODE_FOREIGNCURRENCIES_N_Load(object sender, EventArgs e)
		{
			try
			{
				InitSetStyle();
				LoadComboBox();
				LoadGrid();
			}
			catch
			{
				throw new Exception("");
			}
			m_currentlist = OperationsUtil.GetControl(this);
		}

		private void InitSetStyle()
		{
			// Hidden rows are drawn with this style (struck-through, dark goldenrod) so they stay
			// visible when "Show All List" is checked but read as out of use.
			m_hideStyle = grdDtl.Styles.Add("HideStyle");
			m_hideStyle.Font = new Font(Font, FontStyle.Strikeout);
			m_hideStyle.ForeColor = Color.DarkGoldenrod;
			m_hideStyle.BackColor = grdDtl.Styles.Normal.BackColor;
		}

		private void LoadComboBox()
		{
			// The decimal places offered run from 0 to 5. The item text is what FILED3 stores and
			// what row clicks select back.
			for (int i = 0; i < 6; i++)
			{
				cbFormat.Items.Add(i.ToString());
			}
		}

		private void LoadGrid()
		{
			// Code 100 is left out of the list, so every row shown here is an editable foreign
			// currency.
			string _strQuery = string.Format("SELECT * FROM BAS_D WHERE BASH_CODE = '{0}' and basd_code <> '100'", m_bashcode);
			if (!chkShowAllList.Checked)
			{
				// Without "Show All List", only rows with HIDE = 0 are listed. Toggling the box
				// reloads through this method.
				_strQuery += "  AND HIDE = 0 ";
			}
			// FILED1 holds the rate as text, so it is cast to sort by number rather than by
			// characters. The highest rate comes first.
			_strQuery += " ORDER BY CAST(FILED1 AS DECIMAL(18, 10)) DESC";
			// The grid is redrawn only when SelectQuery reports success; otherwise the rows
			// already shown stay as they were.
			DataTable _DataTable = new DataTable();
			if (cGlobal.GetDBManager("COMMON").SelectQuery(_strQuery, _DataTable))
			{
				DrawCashUnit(_DataTable);
			}
		}

		private void DrawCashUnit(DataTable dtResult)
		{
			// One row is kept for the fixed header. Row = -1 clears the selection, so the next
			// Save inserts instead of updating.
			grdDtl.Rows.Count = 1;
			grdDtl.Row = -1;
			// Column layout: 0 holds the code, 1 HIDE, 2 the name and 3 the rate. Validation reads
			// the name from column 2.
			for (int i = 0; i < dtResult.Rows.Count; i++)
			{
				C1.Win.C1FlexGrid.Row gridRow = grdDtl.Rows.Add();
				decimal value = clsUtil.str2decimal(dtResult.Rows[i]["FILED1"]);
				gridRow[0] = dtResult.Rows[i]["BASD_CODE"].ToString();
				gridRow[1] = dtResult.Rows[i]["HIDE"].ToString();
				gridRow[2] = dtResult.Rows[i]["NAME"].ToString();
				// The rate is shown with only its significant decimals. For example, a stored
				// "0.000800000000" displays as "0.0008".
				gridRow[3] = value.ToString($"f{GetPrecisions(value)}");
				// The source DataRow is kept on the grid row. Update, delete, restore and the
				// cash-unit button all read codes from it.
				gridRow.UserData = dtResult.Rows[i];
				// The range is assigned only for hidden rows. Rows with any other HIDE value keep
				// the grid's normal style.
				C1.Win.C1FlexGrid.CellRange cRange = default(C1.Win.C1FlexGrid.CellRange);
				if (dtResult.Rows[i]["HIDE"].ToString() == "1")
				{
					// Grid row i+1 matches data row i because row 0 is the header.
					cRange = grdDtl.GetCellRange(i + 1, grdDtl.Cols.Fixed, i + 1, grdDtl.Cols.Count - 1);
					cRange.Style = m_hideStyle;
				}
			}
		}

		/// <summary>
		/// Returns true when another row under the same BASH_CODE already has this name. When a row
		/// is selected, that row's own code is excluded, so it does not count against itself.
		/// </summary>
		private bool ExistsName()
		{
			// Counts in the database, not the grid, so hidden rows count as clashes whether or not
			// they are listed. The name checked is the current editor text, which may hold an
			// unsaved edit.
			StringBuilder sb = new StringBuilder();
			SqlCommand sqlCmd = new SqlCommand();
			sb.AppendLine("SELECT COUNT(*) FROM BAS_D ");
			sb.AppendLine("WHERE  NAME = @name AND BASH_CODE = @bash_code");
			// Row 0 is the header, so a value above 0 means a data row is selected and m_basdcode
			// names it.
			if (grdDtl.Row > 0)
			{
				sb.AppendLine("   AND BASD_CODE <> @basd_code ");
				sqlCmd.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = m_basdcode.Trim();
			}
			sqlCmd.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
			sqlCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtCurrency.Text.Trim();
			sqlCmd.CommandText = sb.ToString();
			// SelectQuery with a command returns the single COUNT(*) value, which is converted to
			// int here.
			int _cnt = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(sqlCmd));
			if (_cnt > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Resets the editor to "new entry" state. It reloads the grid, clears the selection and
		/// fields, and takes a fresh change snapshot so that Close sees no pending edits.
		/// </summary>
		private void NewProcess()
		{
			// LoadGrid sets grdDtl.Row to -1 first. Unchecking chkNotUse below therefore reaches
			// the early return in chkNotUse_CheckedChanged and neither hides nor restores
			// anything.
			LoadGrid();
			txtCurrency.Text = string.Empty;
			txtAmount.Text = string.Empty;
			txtAmount.Enabled = true;
			m_success = false;
			txtCurrency.Focus();
			chkNotUse.Checked = false;
			cbFormat.Enabled = true;
			lblCurrencyFormat.Enabled = true;
			// Print boxes are cleared and re-enabled, which undoes the lock that grdDtl_Click
			// applies for code 100.
			chkPrintOrderAmtDue.Checked = (chkPrintReceiptAmtDue.Checked = false);
			chkPrintOrderAmtDue.Enabled = (chkPrintReceiptAmtDue.Enabled = true);
			// This snapshot is what btnClose_Click compares against to detect unsaved changes.
			m_currentlist = OperationsUtil.GetControl(this);
		}

		private void SaveProcess()
		{
			m_success = LocalSaveProcess();
			if (m_success)
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
				// NewProcess sets m_success to false, so it is set back to true afterwards for
				// btnClose_Click to read.
				NewProcess();
				m_success = true;
			}
			else
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
				{
					f_BAS_MESSAGE2.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Returns false without touching the database when Validation finds a duplicate, and
		/// SaveProcess then shows its failure message. Otherwise the result is whatever
		/// ExecuteQuery reports.
		/// </summary>
		private bool LocalSaveProcess()
		{
			SqlCommand _sqlCmd = new SqlCommand();
			// A negative grid row means nothing is selected, so the save is an insert. The
			// duplicate-name check runs only on this path.
			if (grdDtl.Row < 0)
			{
				if (Validation())
				{
					return false;
				}
				_sqlCmd = InsertData();
			}
			else
			{
				_sqlCmd = UpdateData();
			}
			return cGlobal.GetDBManager("COMMON").ExecuteQuery(_sqlCmd);
		}

		/// <summary>
		/// Returns true (a failure) when the name already exists in the grid.
		/// </summary>
		private bool Validation()
		{
			// Only rows loaded in the grid are compared, so hidden currencies take part only while
			// "Show All List" is checked. The comparison is on trimmed, case-sensitive text.
			int _cnt = (from C1.Win.C1FlexGrid.Row m in grdDtl.Rows.OfType<C1.Win.C1FlexGrid.Row>()
				where m[2]?.ToString().Trim() == txtCurrency.Text.Trim()
				select m).Count();
			// When a row is selected, one match is that row itself, so one match is allowed.
			// Otherwise any match is a duplicate.
			int _row = ((grdDtl.Row > 0) ? 1 : 0);
			if (_cnt > _row)
			{
				PME_Common.ShowSameItemExistDialog();
				return true;
			}
			return false;
		}

		private SqlCommand InsertData()
		{
			// With no decimal places chosen, a new currency defaults to 2, both in the format
			// string and in FILED3.
			string _filed2 = (string.IsNullOrEmpty(cbFormat.SelectedItem?.ToString()) ? "2" : cbFormat.SelectedItem?.ToString());
			string _curFormat = MakeFormat(_filed2);
			int _filed3 = ((cbFormat.SelectedItem == null) ? 2 : Convert.ToInt32(cbFormat.SelectedItem));
			// The new code is the highest existing code under "FC" plus one. The first currency
			// therefore gets 101.
			string _basdcode = clsDBProcess.DBSelect(string.Format("SELECT ISNULL(MAX(BASD_CODE),100)+1 FROM BAS_D WHERE BASH_CODE ='{0}'", m_bashcode), true);
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("INSERT INTO BAS_D");
			sb.AppendLine("(");
			sb.AppendLine("BASH_CODE ,BASD_CODE ,NAME ,HIDE ,FILED1, FILED2, FILED3, FILED4, FILED5, FILED6, NAME2");
			sb.AppendLine(")");
			sb.AppendLine("VALUES");
			sb.AppendLine("(");
			// HIDE starts at 0 so the new row is listed at once, and NAME2 receives the same value
			// as NAME.
			sb.AppendLine("@bash_code, @basd_code, @name, 0, @filed1, @filed2, @filed3, @filed4, @filed5, @filed6, @name");
			sb.AppendLine(")");
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
			sqlCmd.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = _basdcode;
			sqlCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtCurrency.Text.Trim();
			// The rate is stored as text with 12 decimals. For example, 1.5 becomes
			// "1.500000000000".
			sqlCmd.Parameters.AddWithValue("@filed1", SqlDbType.Char).Value = clsUtil.str2float(txtAmount.Text, false).ToString("f12");
			sqlCmd.Parameters.AddWithValue("@filed2", SqlDbType.Char).Value = _curFormat;
			sqlCmd.Parameters.AddWithValue("@filed3", SqlDbType.Char).Value = _filed3;
			// FILED4 is always the decimal places plus one. For example, 2 places stores 3.
			sqlCmd.Parameters.AddWithValue("@filed4", SqlDbType.Char).Value = _filed3 + 1;
			sqlCmd.Parameters.AddWithValue("@filed5", SqlDbType.Char).Value = Convert.ToInt32(chkPrintOrderAmtDue.Checked);
			sqlCmd.Parameters.AddWithValue("@filed6", SqlDbType.Char).Value = Convert.ToInt32(chkPrintReceiptAmtDue.Checked);
			sqlCmd.CommandText = sb.ToString();
			return sqlCmd;
		}

		/// <summary>
		/// Unlike InsertData, nothing defaults FILED2. With no decimal places selected,
		/// MakeFormat(null) yields null for FILED2, while FILED3 still falls back to 2 and FILED4
		/// to 3.
		/// </summary>
		private SqlCommand UpdateData()
		{
			string _filed2 = cbFormat.SelectedItem?.ToString();
			string _curFormat = MakeFormat(_filed2);
			int _filed3 = ((cbFormat.SelectedItem == null) ? 2 : Convert.ToInt32(cbFormat.SelectedItem));
			// LocalSaveProcess calls this only when grdDtl.Row is not negative, so a grid row is
			// selected here.
			DataRow _drData = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
			StringBuilder sb = new StringBuilder();
			// Code 100 may only be renamed. Its rate, format and print flags are never written
			// here.
			if (_drData["BASD_CODE"].ToString() == "100")
			{
				sb.AppendLine("UPDATE BAS_D ");
				sb.AppendLine("SET NAME = @name, NAME2 = @name ");
				sb.AppendLine("WHERE BASD_CODE = @basd_code AND BASH_CODE = @bash_code\t");
			}
			else
			{
				sb.AppendLine("UPDATE BAS_D ");
				sb.AppendLine("SET NAME = @name, FILED1 = @filed1, FILED2 = @filed2, FILED3 = @filed3, FILED4 = @filed4, NAME2 = @name ");
				sb.AppendLine(", FILED5 = @filed5, FILED6 = @filed6");
				sb.AppendLine("WHERE BASD_CODE = @basd_code AND BASH_CODE = @bash_code\t");
			}
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
			// The code comes from the row's DataRow rather than m_basdcode. Both are set by the
			// same click, so they match unless the selection changed without a click.
			sqlCmd.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = _drData["BASD_CODE"].ToString();
			sqlCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtCurrency.Text.Trim();
			if (_drData["BASD_CODE"].ToString() != "100")
			{
				sqlCmd.Parameters.AddWithValue("@filed1", SqlDbType.Char).Value = clsUtil.str2float(txtAmount.Text, false).ToString("f12");
				sqlCmd.Parameters.AddWithValue("@filed2", SqlDbType.Char).Value = _curFormat;
				sqlCmd.Parameters.AddWithValue("@filed3", SqlDbType.Char).Value = _filed3;
				sqlCmd.Parameters.AddWithValue("@filed4", SqlDbType.Char).Value = _filed3 + 1;
				sqlCmd.Parameters.AddWithValue("@filed5", SqlDbType.Char).Value = Convert.ToInt32(chkPrintOrderAmtDue.Checked);
				sqlCmd.Parameters.AddWithValue("@filed6", SqlDbType.Char).Value = Convert.ToInt32(chkPrintReceiptAmtDue.Checked);
			}
			sqlCmd.CommandText = sb.ToString();
			return sqlCmd;
		}

		/// <summary>
		/// Both the currency name and the rate are required before any save.
		/// </summary>
		private bool fn_checkValid()
		{
			// Checked before SaveProcess by both the Save button and the Close prompt. A
			// whitespace-only value counts as empty because of Trim.
			if (string.IsNullOrEmpty(txtCurrency.Text.Trim()) || string.IsNullOrEmpty(txtAmount.Text.Trim()))
			{
				PME_Common.ShowRequiredDataDialog();
				return false;
			}
			return true;
		}

		/// <summary>
		/// This does not remove the row. It marks it HIDE = 1 after confirmation, and it can be
		/// restored by unchecking "Not Used".
		/// </summary>
		private void DeleteProcess()
		{
			// A negative row means nothing is selected, which is the state after any grid reload.
			if (grdDtl.Row < 0)
			{
				return;
			}
			DataRow _drData = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
			if (_drData != null)
			{
				// Only an OK answer proceeds. Any other answer leaves the row and the editor
				// unchanged.
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1865"), MsgBtn.B2))
				{
					if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
					{
						m_success = LocalDeleteProcess(_drData);
						if (m_success)
						{
							using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
							{
								f_BAS_MESSAGE2.ShowDialog();
							}
							NewProcess();
							m_currentlist = OperationsUtil.GetControl(this);
						}
						else
						{
							using (F_BAS_MESSAGE f_BAS_MESSAGE3 = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
							{
								f_BAS_MESSAGE3.ShowDialog();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only HIDE changes, so the row and its rate remain in BAS_D. With "Show All List" checked
		/// it reappears struck through.
		/// </summary>
		private bool LocalDeleteProcess(DataRow _drData)
		{
			SqlCommand sqlCmd = new SqlCommand("UPDATE BAS_D SET HIDE = 1 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code");
			sqlCmd.Parameters.AddWithValue("@bash_code", m_bashcode);
			sqlCmd.Parameters.AddWithValue("@basd_code", _drData["BASD_CODE"].ToString());
			return cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCmd);
		}

		/// <summary>
		/// This loads the clicked row into the editor. For code 100 the rate, format and print
		/// options are locked, and both print boxes show as checked.
		/// </summary>
		private void grdDtl_Click(object sender, EventArgs e)
		{
			if (grdDtl.Row >= 0)
			{
				DataRow _drData = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
				// The rate is trimmed to its significant decimals the same way as the grid column.
				// For example, stored "2.500000000000" shows as "2.5".
				decimal _fData = clsUtil.str2decimal(_drData["FILED1"]);
				txtCurrency.Text = _drData["NAME"].ToString();
				txtAmount.Text = _fData.ToString($"f{GetPrecisions(_fData)}");
				m_basdcode = _drData["BASD_CODE"].ToString();
				if (m_basdcode == "100")
				{
					cbFormat.Enabled = false;
					lblCurrencyFormat.Enabled = false;
					txtAmount.Enabled = false;
				}
				else
				{
					cbFormat.Enabled = true;
					lblCurrencyFormat.Enabled = true;
					txtAmount.Enabled = true;
				}
				chkPrintOrderAmtDue.Enabled = (chkPrintReceiptAmtDue.Enabled = m_basdcode != "100");
				// Code 100 shows both print options as checked regardless of FILED5 and FILED6.
				// Other rows read the stored text through ToBool.
				chkPrintOrderAmtDue.Checked = m_basdcode == "100" || _drData["FILED5"].ToString().ToBool();
				chkPrintReceiptAmtDue.Checked = m_basdcode == "100" || _drData["FILED6"].ToString().ToBool();
				// The handler is detached while the box is set from the row. Otherwise, loading a
				// hidden row would itself trigger a hide or restore.
				chkNotUse.CheckedChanged -= chkNotUse_CheckedChanged;
				chkNotUse.Checked = ((_drData["HIDE"].ToString() == "1") ? true : false);
				chkNotUse.CheckedChanged += chkNotUse_CheckedChanged;
				// An empty FILED3 clears the decimal-places selection.
				cbFormat.SelectedItem = (string.IsNullOrEmpty(_drData["FILED3"]?.ToString()) ? null : _drData["FILED3"]?.ToString());
				// The snapshot is retaken after the fields are filled, so just viewing a row is
				// not reported as an unsaved change on Close.
				m_currentlist = OperationsUtil.GetControl(this);
			}
		}

		/// <summary>
		/// Each press scrolls the grid by 6 rows, because its scroll bars are turned off.
		/// </summary>
		private void btnUpDown_Click(object sender, EventArgs e)
		{
			// btnUp and btnDown share this handler, and the sender's control name picks the
			// direction.
			switch (((Control)sender).Name)
			{
			case "btnUp":
				grdDtl.TopRow -= 6;
				break;
			case "btnDown":
				grdDtl.TopRow += 6;
				break;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// New, Save and Delete share this handler and are told apart by the sender's control
			// name.
			switch (((Control)sender).Name)
			{
			case "btnNew":
				NewProcess();
				break;
			case "btnSave":
				if (fn_checkValid())
				{
					SaveProcess();
				}
				break;
			case "btnDelete":
				DeleteProcess();
				break;
			}
		}

		/// <summary>
		/// If nothing changed since the last snapshot, the form just closes with Cancel. If the
		/// user chooses to save, the form closes only when the save succeeded. A failed or invalid
		/// save keeps it open.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			// GetCompareResult is true when the controls still match m_currentlist. In that case
			// the form closes with no prompt.
			if (!OperationsUtil.GetCompareResult(m_currentlist, this))
			{
				// OK means save before closing. Any other answer discards the edits and closes
				// with Cancel.
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
				{
					if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
					{
						if (fn_checkValid())
						{
							SaveProcess();
						}
						else
						{
							// m_success is forced false so the check below keeps the form open
							// after the required-data message.
							m_success = false;
							using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301")))
							{
								f_BAS_MESSAGE2.ShowDialog();
							}
						}
						if (m_success)
						{
							base.DialogResult = DialogResult.OK;
							Close();
						}
					}
					else
					{
						base.DialogResult = DialogResult.Cancel;
						Close();
					}
				}
			}
			else
			{
				base.DialogResult = DialogResult.Cancel;
				Close();
			}
		}

		/// <summary>
		/// Checking the box hides the selected currency, and unchecking it restores it. With
		/// nothing selected, the box is forced back off.
		/// </summary>
		private void chkNotUse_CheckedChanged(object sender, EventArgs e)
		{
			// Setting Checked to false here raises this handler again. That second call ends in
			// this same branch with no further change.
			if (grdDtl.Row < 0)
			{
				chkNotUse.Checked = false;
				return;
			}
			DataRow _drData = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
			if (_drData != null)
			{
				// A name clash with another row blocks both hiding and restoring.
				if (ExistsName())
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
					{
						f_BAS_MESSAGE.ShowDialog();
					}
					return;
				}
				if (!chkNotUse.Checked)
				{
					// On success, NewProcess reloads the grid, so the restored row shows in normal
					// style and the editor returns to new-entry state.
					m_success = LocalUndeleteProcess(_drData);
					if (m_success)
					{
						NewProcess();
						m_currentlist = OperationsUtil.GetControl(this);
					}
				}
				else
				{
					// Hiding goes through DeleteProcess, so the same confirmation dialog and
					// result messages apply as for the Delete button.
					DeleteProcess();
				}
				// Refreshed on every path past the name check, so toggling this box never counts
				// as an unsaved edit on Close.
				m_currentlist = OperationsUtil.GetControl(this);
			}
		}

		private bool LocalUndeleteProcess(DataRow _drData)
		{
			SqlCommand sqlCmd = new SqlCommand("UPDATE BAS_D SET HIDE = 0 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code");
			sqlCmd.Parameters.AddWithValue("@bash_code", m_bashcode);
			sqlCmd.Parameters.AddWithValue("@basd_code", _drData["BASD_CODE"].ToString());
			return cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCmd);
		}

		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			clsConfig.RunOSK(clsConfig.OSKType.General);
		}

		/// <summary>
		/// Reloading also clears the grid selection, so the next Save inserts until a row is
		/// clicked again.
		/// </summary>
		private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
		{
			LoadGrid();
		}

		private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex becomes -1 when grdDtl_Click clears the selection for an empty FILED3.
			// The format label then keeps its previous text.
			if (cbFormat.SelectedIndex < 0)
			{
				return;
			}
			string _filed2 = cbFormat.SelectedItem.ToString();
			lblCurrencyFormat.Text = MakeFormat(_filed2);
		}

		/// <summary>
		/// Builds a number format with the given number of decimals. For example, "2" gives
		/// "#,##0.00" and "0" gives "#,##0.". Non-numeric input, including null, returns null.
		/// </summary>
		private string MakeFormat(string digit)
		{
			if (!int.TryParse(digit, out var _num))
			{
				return null;
			}
			// A negative count runs the loop zero times and gives the same "#,##0." as 0. The
			// combo offers only 0 to 5.
			int _count = int.Parse(digit);
			string _decimal = string.Empty;
			for (int i = 0; i < _count; i++)
			{
				_decimal += "0";
			}
			return "#,##0." + _decimal;
		}

		/// <summary>
		/// Used when the form is hosted in a wizard. It drops the close button and bottom message
		/// panel, and gives their height to the center panel.
		/// </summary>
		public void ChangeWzForm()
		{
			btnClose.Visible = false;
			posPanel11.Visible = false;
			pnlCenter.Height += posPanel11.Height + 6;
			base.Height -= posPanel11.Height + 6;
			lblLine.Visible = false;
			// The keyboard button moves to where the hidden divider line stood, near the top-right
			// corner vacated by the close button.
			btnKeyboard.Location = new Point(lblLine.Location.X, lblLine.Location.Y - 2);
		}

		public Form GetFormInstance()
		{
			return this;
		}

		/// <summary>
		/// Returns true without validating or saving anything. Edits are stored only through this
		/// form's own Save button.
		/// </summary>
		public bool ProcessWizzard()
		{
			return true;
		}

		private void btnUnits_MouseClick(object sender, MouseEventArgs e)
		{
			// Nothing selected means there is no row code to build the key from, so no dialog is
			// opened.
			if (grdDtl.Row < 0)
			{
				return;
			}
			DataRow _drData = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
			// The cash-unit form is keyed by header code plus detail code joined together, for
			// example "FC" and "101" give "FC101".
			string _bashbasd = _drData["BASH_CODE"]?.ToString() + _drData["BASD_CODE"]?.ToString();
			// Opened modally, and the grid is not reloaded afterwards. Changes made there do not
			// alter what this form lists.
			using (F_CODE_CASHUNIT_FOREIGN f_CODE_CASHUNIT_FOREIGN = new F_CODE_CASHUNIT_FOREIGN(_bashbasd))
			{
				f_CODE_CASHUNIT_FOREIGN.ShowDialog();
			}
		}

		/// <summary>
		/// Counts the digits after '.' once trailing zeros are trimmed. For example, 1.2500 gives
		/// 2. A value with no '.', such as 5, gives 0.
		/// </summary>
		private int GetPrecisions(decimal number)
		{
			// Trailing zeros are trimmed before the search. For example, 100 becomes "1", which
			// has no '.', so the result is 0, and 0.0800 becomes "0.08", which gives 2.
			return number.ToString().TrimEnd('0').SkipWhile(c => c != '.')
				.Skip(1)
				.Count();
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
		/// Builds and lays out the controls and wires every event used above. btnNew, btnSave and
		/// btnDelete all call btnSave_Click, and btnUp and btnDown both call btnUpDown_Click. The
		/// grid has scroll bars turned off, selects whole rows, sets a 45-pixel minimum row height
		/// and takes its column layout from resources. The name and rate boxes each allow at most
		/// 15 characters.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Codes.F_CODE_FOREIGNCURRENCIES_N));
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.lbTitle = new ZENMETOR.Util.POSLabel();
			this.posPanel11 = new ZENMETOR.Util.POSPanel();
			this.lbl_memoicon = new System.Windows.Forms.PictureBox();
			this.lblMessage = new ZENMETOR.Util.POSLabel();
			this.lblLine = new ZENMETOR.Util.POSLabel();
			this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.lbUnit = new ZENMETOR.Util.POSLabel();
			this.label2 = new ZENMETOR.Util.POSLabel();
			this.lbAmount = new ZENMETOR.Util.POSLabel();
			this.label4 = new ZENMETOR.Util.POSLabel();
			this.txtCurrency = new ZENMETOR.Util.POSTextBox();
			this.txtAmount = new ZENMETOR.Util.POSMaskEdit();
			this.grdDtl = new ZENMETOR.Util.POSGrid();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.btnUnits = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.cbFormat = new System.Windows.Forms.ComboBox();
			this.lblCurrencyFormat = new ZENMETOR.Util.POSLabel();
			this.lblCurrencyFormatTitle = new ZENMETOR.Util.POSLabel();
			this.label3 = new ZENMETOR.Util.POSLabel();
			this.lblFormatTitle = new ZENMETOR.Util.POSLabel();
			this.label9 = new ZENMETOR.Util.POSLabel();
			this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.chkNotUse = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.chkPrintOrderAmtDue = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.chkPrintReceiptAmtDue = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.posPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDtl)).BeginInit();
			this.pnlCenter.SuspendLayout();
			this.SuspendLayout();
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(739, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(60, 42);
			this.btnClose.TabIndex = 326;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.lbTitle.BackColor = System.Drawing.Color.Transparent;
			this.lbTitle.Export = false;
			this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16f, System.Drawing.FontStyle.Bold);
			this.lbTitle.ForeColor = System.Drawing.Color.White;
			this.lbTitle.IsFlexible = false;
			this.lbTitle.Location = new System.Drawing.Point(12, 6);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(314, 32);
			this.lbTitle.TabIndex = 328;
			this.lbTitle.Tag = "6698";
			this.lbTitle.Text = "Foreign Currencies";
			this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.posPanel11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
			this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel11.ColumnsPerRow = 0;
			this.posPanel11.Controls.Add(this.lbl_memoicon);
			this.posPanel11.Controls.Add(this.lblMessage);
			this.posPanel11.Export = false;
			this.posPanel11.Location = new System.Drawing.Point(10, 535);
			this.posPanel11.Name = "posPanel11";
			this.posPanel11.Row = 0;
			this.posPanel11.Size = new System.Drawing.Size(780, 55);
			this.posPanel11.TabIndex = 357;
			this.posPanel11.WidthPercent = 0;
			this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
			this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
			this.lbl_memoicon.Name = "lbl_memoicon";
			this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
			this.lbl_memoicon.TabIndex = 11;
			this.lbl_memoicon.TabStop = false;
			this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblMessage.Export = false;
			this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			this.lblMessage.IsFlexible = false;
			this.lblMessage.Location = new System.Drawing.Point(50, 6);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(706, 43);
			this.lblMessage.TabIndex = 10;
			this.lblMessage.Tag = "6700";
			this.lblMessage.Text = "You may register or edit a foreign currency.";
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblLine.BackColor = System.Drawing.Color.Gray;
			this.lblLine.Export = false;
			this.lblLine.IsFlexible = false;
			this.lblLine.Location = new System.Drawing.Point(736, 10);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new System.Drawing.Size(1, 27);
			this.lblLine.TabIndex = 419;
			this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
			this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
			this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
			this.btnKeyboard.LanguageID = "";
			this.btnKeyboard.Location = new System.Drawing.Point(682, 7);
			this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
			this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
			this.btnKeyboard.Name = "btnKeyboard";
			this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
			this.btnKeyboard.TabIndex = 418;
			this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(btnKeyboard_MouseClick);
			this.lbUnit.Export = false;
			this.lbUnit.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbUnit.ForeColor = System.Drawing.Color.OrangeRed;
			this.lbUnit.IsFlexible = false;
			this.lbUnit.Location = new System.Drawing.Point(454, 40);
			this.lbUnit.Name = "lbUnit";
			this.lbUnit.Size = new System.Drawing.Size(250, 21);
			this.lbUnit.TabIndex = 349;
			this.lbUnit.Tag = "6697";
			this.lbUnit.Text = "Currency";
			this.lbUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.BackColor = System.Drawing.Color.OrangeRed;
			this.label2.Export = false;
			this.label2.IsFlexible = false;
			this.label2.Location = new System.Drawing.Point(447, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(4, 4);
			this.label2.TabIndex = 350;
			this.lbAmount.Export = false;
			this.lbAmount.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbAmount.ForeColor = System.Drawing.Color.OrangeRed;
			this.lbAmount.IsFlexible = false;
			this.lbAmount.Location = new System.Drawing.Point(454, 105);
			this.lbAmount.Name = "lbAmount";
			this.lbAmount.Size = new System.Drawing.Size(290, 21);
			this.lbAmount.TabIndex = 352;
			this.lbAmount.Tag = "6699";
			this.lbAmount.Text = "Converted Amount (1 Local Currency = )";
			this.lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.BackColor = System.Drawing.Color.OrangeRed;
			this.label4.Export = false;
			this.label4.IsFlexible = false;
			this.label4.Location = new System.Drawing.Point(447, 114);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(4, 4);
			this.label4.TabIndex = 353;
			this.txtCurrency.BASDCODE = "";
			this.txtCurrency.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold);
			this.txtCurrency.ForeColor = System.Drawing.Color.DarkBlue;
			this.txtCurrency.Location = new System.Drawing.Point(457, 68);
			this.txtCurrency.MaxLength = 15;
			this.txtCurrency.Name = "txtCurrency";
			this.txtCurrency.NoEnter = false;
			this.txtCurrency.Size = new System.Drawing.Size(310, 30);
			this.txtCurrency.TabIndex = 370;
			this.txtCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount.BASDCODE = "";
			this.txtAmount.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold);
			this.txtAmount.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.txtAmount.FORMATSTRING = null;
			this.txtAmount.Location = new System.Drawing.Point(457, 132);
			this.txtAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Q;
			this.txtAmount.MaxLength = 15;
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.NoEnter = true;
			this.txtAmount.Size = new System.Drawing.Size(310, 30);
			this.txtAmount.TabIndex = 372;
			this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.grdDtl.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdDtl.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdDtl.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdDtl.BackColor = System.Drawing.Color.White;
			this.grdDtl.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdDtl.BRightSearch = false;
			this.grdDtl.ColumnInfo = resources.GetString("grdDtl.ColumnInfo");
			this.grdDtl.Export = false;
			this.grdDtl.ExtendLastCol = true;
			this.grdDtl.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdDtl.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.grdDtl.IncludeFilter = false;
			this.grdDtl.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdDtl.Location = new System.Drawing.Point(12, 40);
			this.grdDtl.Name = "grdDtl";
			this.grdDtl.RowNumber = 0;
			this.grdDtl.Rows.Count = 1;
			this.grdDtl.Rows.DefaultSize = 19;
			this.grdDtl.Rows.MinSize = 45;
			this.grdDtl.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.grdDtl.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdDtl.SheetName = null;
			this.grdDtl.Size = new System.Drawing.Size(430, 380);
			this.grdDtl.StyleInfo = resources.GetString("grdDtl.StyleInfo");
			this.grdDtl.TabIndex = 354;
			this.grdDtl.TabStop = false;
			this.grdDtl.Tag = "||6697|5640";
			this.grdDtl.TagEx = null;
			this.grdDtl.UseAutoSizeCol = false;
			this.grdDtl.UserData2 = null;
			this.grdDtl.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdDtl.WidthPercent = 0;
			this.grdDtl.Click += new System.EventHandler(grdDtl_Click);
			this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.chkPrintReceiptAmtDue);
			this.pnlCenter.Controls.Add(this.chkPrintOrderAmtDue);
			this.pnlCenter.Controls.Add(this.btnUnits);
			this.pnlCenter.Controls.Add(this.cbFormat);
			this.pnlCenter.Controls.Add(this.lblCurrencyFormat);
			this.pnlCenter.Controls.Add(this.lblCurrencyFormatTitle);
			this.pnlCenter.Controls.Add(this.label3);
			this.pnlCenter.Controls.Add(this.lblFormatTitle);
			this.pnlCenter.Controls.Add(this.label9);
			this.pnlCenter.Controls.Add(this.btnDown);
			this.pnlCenter.Controls.Add(this.btnUp);
			this.pnlCenter.Controls.Add(this.chkNotUse);
			this.pnlCenter.Controls.Add(this.chkShowAllList);
			this.pnlCenter.Controls.Add(this.btnDelete);
			this.pnlCenter.Controls.Add(this.btnSave);
			this.pnlCenter.Controls.Add(this.btnNew);
			this.pnlCenter.Controls.Add(this.grdDtl);
			this.pnlCenter.Controls.Add(this.txtAmount);
			this.pnlCenter.Controls.Add(this.txtCurrency);
			this.pnlCenter.Controls.Add(this.label4);
			this.pnlCenter.Controls.Add(this.lbAmount);
			this.pnlCenter.Controls.Add(this.label2);
			this.pnlCenter.Controls.Add(this.lbUnit);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(10, 50);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(780, 475);
			this.pnlCenter.TabIndex = 331;
			this.pnlCenter.WidthPercent = 0;
			this.btnUnits.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnUnits.BackColor = System.Drawing.Color.Transparent;
			this.btnUnits.BackgroundImage = NResource._1btnON_116x58;
			this.btnUnits.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnUnits.DisableForeColor = System.Drawing.Color.White;
			this.btnUnits.DisableImage = NResource._1btnOFF_116x58;
			this.btnUnits.Font = new System.Drawing.Font("Tahoma", 10.25f, System.Drawing.FontStyle.Bold);
			this.btnUnits.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			this.btnUnits.LanguageID = "5639";
			this.btnUnits.Location = new System.Drawing.Point(557, 346);
			this.btnUnits.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUnits.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnUnits.Name = "btnUnits";
			this.btnUnits.Size = new System.Drawing.Size(102, 58);
			this.btnUnits.TabIndex = 20061;
			this.btnUnits.TabStop = false;
			this.btnUnits.Text = "Cash Unit";
			this.btnUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUnits.MouseClick += new System.Windows.Forms.MouseEventHandler(btnUnits_MouseClick);
			this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFormat.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold);
			this.cbFormat.ForeColor = System.Drawing.Color.Red;
			this.cbFormat.FormattingEnabled = true;
			this.cbFormat.Location = new System.Drawing.Point(656, 205);
			this.cbFormat.Name = "cbFormat";
			this.cbFormat.Size = new System.Drawing.Size(111, 31);
			this.cbFormat.TabIndex = 20060;
			this.cbFormat.SelectedIndexChanged += new System.EventHandler(cbFormat_SelectedIndexChanged);
			this.lblCurrencyFormat.Export = false;
			this.lblCurrencyFormat.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.lblCurrencyFormat.ForeColor = System.Drawing.Color.Navy;
			this.lblCurrencyFormat.IsFlexible = false;
			this.lblCurrencyFormat.Location = new System.Drawing.Point(653, 173);
			this.lblCurrencyFormat.Name = "lblCurrencyFormat";
			this.lblCurrencyFormat.Size = new System.Drawing.Size(114, 21);
			this.lblCurrencyFormat.TabIndex = 20059;
			this.lblCurrencyFormat.Tag = "";
			this.lblCurrencyFormat.Text = "#,##0.000";
			this.lblCurrencyFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCurrencyFormatTitle.Export = false;
			this.lblCurrencyFormatTitle.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.lblCurrencyFormatTitle.ForeColor = System.Drawing.Color.Navy;
			this.lblCurrencyFormatTitle.IsFlexible = false;
			this.lblCurrencyFormatTitle.Location = new System.Drawing.Point(454, 173);
			this.lblCurrencyFormatTitle.Name = "lblCurrencyFormatTitle";
			this.lblCurrencyFormatTitle.Size = new System.Drawing.Size(179, 21);
			this.lblCurrencyFormatTitle.TabIndex = 20057;
			this.lblCurrencyFormatTitle.Tag = "5791";
			this.lblCurrencyFormatTitle.Text = "Currency Format String";
			this.lblCurrencyFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.BackColor = System.Drawing.Color.Navy;
			this.label3.Export = false;
			this.label3.IsFlexible = false;
			this.label3.Location = new System.Drawing.Point(447, 182);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(4, 4);
			this.label3.TabIndex = 20058;
			this.lblFormatTitle.Export = false;
			this.lblFormatTitle.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.lblFormatTitle.ForeColor = System.Drawing.Color.Navy;
			this.lblFormatTitle.IsFlexible = false;
			this.lblFormatTitle.Location = new System.Drawing.Point(454, 205);
			this.lblFormatTitle.Name = "lblFormatTitle";
			this.lblFormatTitle.Size = new System.Drawing.Size(179, 28);
			this.lblFormatTitle.TabIndex = 20055;
			this.lblFormatTitle.Tag = "6821";
			this.lblFormatTitle.Text = "No. of Decimal Places";
			this.lblFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label9.BackColor = System.Drawing.Color.Navy;
			this.label9.Export = false;
			this.label9.IsFlexible = false;
			this.label9.Location = new System.Drawing.Point(447, 218);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(4, 4);
			this.label9.TabIndex = 20056;
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BackgroundImage = NResource._1btnON_116x58;
			this.btnDown.DisableForeColor = System.Drawing.Color.White;
			this.btnDown.DisableImage = NResource._1btnOFF_116x58;
			this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15f);
			this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnDown.LanguageID = "";
			this.btnDown.Location = new System.Drawing.Point(228, 423);
			this.btnDown.Margin = new System.Windows.Forms.Padding(0);
			this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(215, 45);
			this.btnDown.TabIndex = 0;
			this.btnDown.Text = "▼";
			this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDown.Click += new System.EventHandler(btnUpDown_Click);
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.BackgroundImage = NResource._1btnON_116x58;
			this.btnUp.DisableForeColor = System.Drawing.Color.White;
			this.btnUp.DisableImage = NResource._1btnOFF_116x58;
			this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15f);
			this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnUp.LanguageID = "";
			this.btnUp.Location = new System.Drawing.Point(13, 423);
			this.btnUp.Margin = new System.Windows.Forms.Padding(0);
			this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(215, 45);
			this.btnUp.TabIndex = 1;
			this.btnUp.Text = "▲";
			this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUp.Click += new System.EventHandler(btnUpDown_Click);
			this.chkNotUse.BackColor = System.Drawing.Color.Transparent;
			this.chkNotUse.Checked = false;
			this.chkNotUse.CheckedBackgroundImage = null;
			this.chkNotUse.CheckedIcon = NResource.ChkBtn_on;
			this.chkNotUse.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkNotUse.DisableImage = null;
			this.chkNotUse.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkNotUse.ForeColor = System.Drawing.Color.Navy;
			this.chkNotUse.Icon = NResource.ChkBtn_off;
			this.chkNotUse.LanguageID = "2276";
			this.chkNotUse.Location = new System.Drawing.Point(324, 9);
			this.chkNotUse.Name = "chkNotUse";
			this.chkNotUse.Size = new System.Drawing.Size(118, 28);
			this.chkNotUse.TabIndex = 20054;
			this.chkNotUse.TagEx = null;
			this.chkNotUse.Text = "Not Used";
			this.chkNotUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkNotUse.CheckedChanged += new System.EventHandler(chkNotUse_CheckedChanged);
			this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
			this.chkShowAllList.Checked = false;
			this.chkShowAllList.CheckedBackgroundImage = null;
			this.chkShowAllList.CheckedIcon = NResource.ChkBtn_on;
			this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkShowAllList.DisableImage = null;
			this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
			this.chkShowAllList.Icon = NResource.ChkBtn_off;
			this.chkShowAllList.LanguageID = "1097";
			this.chkShowAllList.Location = new System.Drawing.Point(12, 9);
			this.chkShowAllList.Name = "chkShowAllList";
			this.chkShowAllList.Size = new System.Drawing.Size(197, 28);
			this.chkShowAllList.TabIndex = 20053;
			this.chkShowAllList.TagEx = null;
			this.chkShowAllList.Text = "Show All List";
			this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkShowAllList.CheckedChanged += new System.EventHandler(chkShowAllList_CheckedChanged);
			this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnDelete.BackColor = System.Drawing.Color.Transparent;
			this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
			this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnDelete.DisableForeColor = System.Drawing.Color.White;
			this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
			this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25f, System.Drawing.FontStyle.Bold);
			this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			this.btnDelete.LanguageID = "1160";
			this.btnDelete.Location = new System.Drawing.Point(557, 410);
			this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(102, 58);
			this.btnDelete.TabIndex = 20036;
			this.btnDelete.TabStop = false;
			this.btnDelete.Text = "Delete";
			this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDelete.Click += new System.EventHandler(btnSave_Click);
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.BackgroundImage = NResource._1btnON_116x58;
			this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSave.DisableForeColor = System.Drawing.Color.White;
			this.btnSave.DisableImage = NResource._1btnOFF_116x58;
			this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25f, System.Drawing.FontStyle.Bold);
			this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			this.btnSave.LanguageID = "1099";
			this.btnSave.Location = new System.Drawing.Point(665, 410);
			this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
			this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(102, 58);
			this.btnSave.TabIndex = 20035;
			this.btnSave.TabStop = false;
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSave.Click += new System.EventHandler(btnSave_Click);
			this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnNew.BackColor = System.Drawing.Color.Transparent;
			this.btnNew.BackgroundImage = NResource._1btnON_116x58;
			this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnNew.DisableForeColor = System.Drawing.Color.White;
			this.btnNew.DisableImage = NResource._1btnOFF_116x58;
			this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25f, System.Drawing.FontStyle.Bold);
			this.btnNew.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			this.btnNew.LanguageID = "1660";
			this.btnNew.Location = new System.Drawing.Point(449, 410);
			this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
			this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(102, 58);
			this.btnNew.TabIndex = 20034;
			this.btnNew.TabStop = false;
			this.btnNew.Text = "New";
			this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnNew.Click += new System.EventHandler(btnSave_Click);
			this.chkPrintOrderAmtDue.BackColor = System.Drawing.Color.Transparent;
			this.chkPrintOrderAmtDue.Checked = false;
			this.chkPrintOrderAmtDue.CheckedBackgroundImage = null;
			this.chkPrintOrderAmtDue.CheckedIcon = NResource.ChkBtn_on;
			this.chkPrintOrderAmtDue.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkPrintOrderAmtDue.DisableImage = null;
			this.chkPrintOrderAmtDue.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkPrintOrderAmtDue.ForeColor = System.Drawing.Color.Navy;
			this.chkPrintOrderAmtDue.Icon = NResource.ChkBtn_off;
			this.chkPrintOrderAmtDue.LanguageID = "8817";
			this.chkPrintOrderAmtDue.Location = new System.Drawing.Point(457, 246);
			this.chkPrintOrderAmtDue.Name = "chkPrintOrderAmtDue";
			this.chkPrintOrderAmtDue.Size = new System.Drawing.Size(310, 43);
			this.chkPrintOrderAmtDue.TabIndex = 20062;
			this.chkPrintOrderAmtDue.TagEx = null;
			this.chkPrintOrderAmtDue.Text = "Print amount due in customer order";
			this.chkPrintOrderAmtDue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkPrintReceiptAmtDue.BackColor = System.Drawing.Color.Transparent;
			this.chkPrintReceiptAmtDue.Checked = false;
			this.chkPrintReceiptAmtDue.CheckedBackgroundImage = null;
			this.chkPrintReceiptAmtDue.CheckedIcon = NResource.ChkBtn_on;
			this.chkPrintReceiptAmtDue.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkPrintReceiptAmtDue.DisableImage = null;
			this.chkPrintReceiptAmtDue.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkPrintReceiptAmtDue.ForeColor = System.Drawing.Color.Navy;
			this.chkPrintReceiptAmtDue.Icon = NResource.ChkBtn_off;
			this.chkPrintReceiptAmtDue.LanguageID = "8818";
			this.chkPrintReceiptAmtDue.Location = new System.Drawing.Point(457, 295);
			this.chkPrintReceiptAmtDue.Name = "chkPrintReceiptAmtDue";
			this.chkPrintReceiptAmtDue.Size = new System.Drawing.Size(310, 43);
			this.chkPrintReceiptAmtDue.TabIndex = 20063;
			this.chkPrintReceiptAmtDue.TagEx = null;
			this.chkPrintReceiptAmtDue.Text = "Print amount due in receipt";
			this.chkPrintReceiptAmtDue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
			base.ClientSize = new System.Drawing.Size(800, 600);
			base.Controls.Add(this.lblLine);
			base.Controls.Add(this.btnKeyboard);
			base.Controls.Add(this.posPanel11);
			base.Controls.Add(this.pnlCenter);
			base.Controls.Add(this.lbTitle);
			base.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "F_CODE_FOREIGNCURRENCIES_N";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(F_CODE_FOREIGNCURRENCIES_N_Load);
			this.posPanel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDtl)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
