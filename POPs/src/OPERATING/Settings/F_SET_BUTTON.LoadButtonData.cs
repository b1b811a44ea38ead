/*
 * Builds, saves and reloads the per-POS layout of the form's buttons in the BTNLOCATION table.
 * LoadButtonData runs nine GetLoadQuery SELECTs as one batch into mDsButtonData; GetLoadQuery
 * joins the button master rows (BAS_D, code head 'BL') to their stored positions and filters them
 * by form type through GetCodeRange. Local_SaveOrderButtonLayoutt and SaveSettleButtonLayout go
 * the other way: they read the PBImgButton controls placed in the TableLayoutPanel grids and write
 * one row per button, deleting the old rows first in the same SQL batch. The click handlers pick a
 * grid from the selected tab, then reset or redraw it and refresh mCurrentList.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel;
using POPs.OPERATING;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
	public partial class F_SET_BUTTON : POSForm
	{
		/// <summary>
		/// Writes the whole FO layout for the current POS as a single SQL batch: one DELETE of
		/// every FO row for this POS, then an INSERT for each occupied grid cell. It returns
		/// whatever ExecuteQuery on the COMMON connection returns.
		/// </summary>
		private bool Local_SaveOrderButtonLayoutt()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Every FO row for this POS is deleted whatever its BUSI_TYPE, so every business
			// type's grids must be written back in this same batch or their rows are lost.
			stringBuilder.AppendLine(string.Format("DELETE BTNLOCATION WHERE FORMTYPE = 'FO' AND POS_ID = '{0}'", GetCurrentPOSID()));
			// The single-row grids (D0, D1 and the matching T, C, A and E grids) are saved with
			// LOCY 0 and a fixed LOCZ, '0' for the first grid and '1' for the second. The grid
			// itself tells them apart; the column index becomes LOCX.
			for (int col = 0; col < tlpOrderD0.ColumnCount; col++)
			{
				// Only cells holding a PBImgButton produce a row. Empty cells and cells holding
				// other controls are skipped.
				if ((tlpOrderD0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderD0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					// The stored code is the Tag of the button's Tag. CreateDefaultButton sets a
					// placed button's Tag to the source button, and that source button's Tag holds
					// the code. A placed button whose Tag is not a Control with a non-null Tag
					// throws here.
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'D', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '0', NULL, NULL)");
				}
			}
			for (int col = 0; col < tlpOrderD1.ColumnCount; col++)
			{
				if ((tlpOrderD1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderD1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'D', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '1', NULL, NULL)");
				}
			}
			// The multi-row grids save both coordinates, (col, row) as (LOCX, LOCY), always with
			// LOCZ '0'. For example, a button in column 2, row 1 of tlpOrderD2 gives LOCX '2',
			// LOCY '1', LOCZ '0'.
			for (int row = 0; row < tlpOrderD2.RowCount; row++)
			{
				for (int col = 0; col < tlpOrderD2.ColumnCount; col++)
				{
					if (!((tlpOrderD2.GetControlFromPosition(col, row) as RENRAVEL.CustomControl.Buttons.PBImgButton) == null))
					{
						RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderD2.GetControlFromPosition(col, row) as RENRAVEL.CustomControl.Buttons.PBImgButton;
						stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
						stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'D', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', '{row}', '0', NULL, NULL)");
					}
				}
			}
			// Same three-grid pattern as D, written with BUSI_TYPE 'T'.
			for (int col = 0; col < tlpOrderT0.ColumnCount; col++)
			{
				if ((tlpOrderT0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderT0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'T', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '0', NULL, NULL)");
				}
			}
			for (int col = 0; col < tlpOrderT1.ColumnCount; col++)
			{
				if ((tlpOrderT1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderT1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'T', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '1', NULL, NULL)");
				}
			}
			for (int row = 0; row < tlpOrderT2.RowCount; row++)
			{
				for (int col = 0; col < tlpOrderT2.ColumnCount; col++)
				{
					if (!((tlpOrderT2.GetControlFromPosition(col, row) as RENRAVEL.CustomControl.Buttons.PBImgButton) == null))
					{
						RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderT2.GetControlFromPosition(col, row) as RENRAVEL.CustomControl.Buttons.PBImgButton;
						stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
						stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'T', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', '{row}', '0', NULL, NULL)");
					}
				}
			}
			// Same pattern for BUSI_TYPE 'C'.
			for (int col = 0; col < tlpOrderC0.ColumnCount; col++)
			{
				if ((tlpOrderC0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderC0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'C', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '0', NULL, NULL)");
				}
			}
			for (int col = 0; col < tlpOrderC1.ColumnCount; col++)
			{
				if ((tlpOrderC1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderC1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'C', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '1', NULL, NULL)");
				}
			}
			for (int row = 0; row < tlpOrderC2.RowCount; row++)
			{
				for (int col = 0; col < tlpOrderC2.ColumnCount; col++)
				{
					if (!((tlpOrderC2.GetControlFromPosition(col, row) as RENRAVEL.CustomControl.Buttons.PBImgButton) == null))
					{
						RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderC2.GetControlFromPosition(col, row) as RENRAVEL.CustomControl.Buttons.PBImgButton;
						stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
						stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'C', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', '{row}', '0', NULL, NULL)");
					}
				}
			}
			// Same pattern for BUSI_TYPE 'A'.
			for (int col = 0; col < tlpOrderA0.ColumnCount; col++)
			{
				if ((tlpOrderA0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderA0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'A', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '0', NULL, NULL)");
				}
			}
			for (int col = 0; col < tlpOrderA1.ColumnCount; col++)
			{
				if ((tlpOrderA1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderA1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'A', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '1', NULL, NULL)");
				}
			}
			for (int row = 0; row < tlpOrderA2.RowCount; row++)
			{
				for (int col = 0; col < tlpOrderA2.ColumnCount; col++)
				{
					if (!((tlpOrderA2.GetControlFromPosition(col, row) as RENRAVEL.CustomControl.Buttons.PBImgButton) == null))
					{
						RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderA2.GetControlFromPosition(col, row) as RENRAVEL.CustomControl.Buttons.PBImgButton;
						stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
						stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'A', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', '{row}', '0', NULL, NULL)");
					}
				}
			}
			// BUSI_TYPE 'E' has only two single-row grids read from the form. Its multi-row block
			// is filled from the fixed code list below.
			for (int col = 0; col < tlpOrderE0.ColumnCount; col++)
			{
				if ((tlpOrderE0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderE0.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'E', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '0', NULL, NULL)");
				}
			}
			for (int col = 0; col < tlpOrderE1.ColumnCount; col++)
			{
				if ((tlpOrderE1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton) != null)
				{
					RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = tlpOrderE1.GetControlFromPosition(col, 0) as RENRAVEL.CustomControl.Buttons.PBImgButton;
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'E', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{col}', 0, '1', NULL, NULL)");
				}
			}
			// These four codes are always inserted for 'E', whatever the user placed.
			string[] fixedCodes = new string[4]
			{
				"BL313",
				"BL314",
				"BL315",
				"BL316"
			};
			int codeIndex = 0;
			// The codes fill a 2×2 block in row-major order at LOCZ '0': index 0 goes to (0,0), 1
			// to (1,0), 2 to (0,1) and 3 to (1,1). For example, BL315 is stored with LOCX '0' and
			// LOCY '1'.
			for (int row = 0; row < 2; row++)
			{
				for (int col = 0; col < 2; col++)
				{
					stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
					stringBuilder.AppendLine($"VALUES ('FO', '{GetCurrentPOSID()}', 'E', '{fixedCodes[codeIndex]}', '{col}', '{row}', '0', NULL, NULL)");
					codeIndex++;
				}
			}
			// The DELETE and all INSERTs go out as one string in one call.
			return cGlobal.GetDBManager("COMMON").ExecuteQuery(stringBuilder.ToString());
		}

		/// <summary>
		/// Saves one page of a settle grid. Only the rows for this BUSI_TYPE, POS and page (LOCZ =
		/// _currentPageTlpSettle) are replaced, so rows stored for other pages are kept.
		/// </summary>
		private void SaveSettleButtonLayout(string BUSI_TYPE, TableLayoutPanel _tlpSettle, int _currentPageTlpSettle)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// The page number is stored in LOCZ, so a later load can tell the pages apart.
			stringBuilder.AppendLine($"DELETE BTNLOCATION WHERE FORMTYPE = 'FC' AND BUSI_TYPE = '{BUSI_TYPE}' AND POS_ID = '{GetCurrentPOSID()}' AND LOCZ = '{_currentPageTlpSettle}'");
			for (int i = 0; i < _tlpSettle.RowCount; i++)
			{
				for (int j = 0; j < _tlpSettle.ColumnCount; j++)
				{
					// Rows are scanned outer and columns inner, so the INSERT order is row-major.
					// Each button's column index j becomes LOCX and its row index i becomes LOCY.
					if (!((_tlpSettle.GetControlFromPosition(j, i) as RENRAVEL.CustomControl.Buttons.PBImgButton) == null))
					{
						RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = _tlpSettle.GetControlFromPosition(j, i) as RENRAVEL.CustomControl.Buttons.PBImgButton;
						stringBuilder.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
						stringBuilder.AppendLine($"VALUES ('FC', '{GetCurrentPOSID()}', '{BUSI_TYPE}', '{((pBImgButton.Tag as Control).Tag.ToString())}', '{j}', '{i}', '{_currentPageTlpSettle}', NULL, NULL)");
					}
				}
			}
			// A DBExec return of 0 is handled as success. Any other value shows message 5638 and
			// sets mSuccess to false.
			if (clsDBProcess.DBExec(stringBuilder.ToString(), true, false) == 0)
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
				{
					f_BAS_MESSAGE.ShowDialog();
					// On success the data is reloaded from the database and the control snapshot
					// in mCurrentList is taken again, so both match what was just saved.
					mSuccess = true;
					LoadButtonData();
					mCurrentList = OperationsUtil.GetControl(this);
					// Returning inside the using block still disposes the dialog, and it skips the
					// failure branch below.
					return;
				}
			}
			using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
			{
				f_BAS_MESSAGE2.ShowDialog();
				mSuccess = false;
			}
		}

		/// <summary>
		/// Returns a SELECT of every visible 'BL' button in the form type's code range. Each button
		/// comes with its stored location for this POS (BL) and its location stored under POS_ID
		/// '99' (BLL, exposed as the DEFAULT_ columns). Both joins are LEFT OUTER, so a button with
		/// no stored row still appears, with NULL locations.
		/// </summary>
		private string GetLoadQuery(string formType, string posid, string busi_type)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("	SELECT BD.BASH_CODE");
			stringBuilder.AppendLine("		 , BD.BASD_CODE");
			// BAS_BTN is the head code followed by the detail code as text. For example, 'BL' and
			// 313 give 'BL313', the same form the save methods write into BTNLOCATION.BAS_BTN and
			// the value both joins match on.
			stringBuilder.AppendLine("		 , BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) AS BAS_BTN");
			stringBuilder.AppendLine("		 , BD.NAME");
			stringBuilder.AppendLine("		 , BD.FILED1");
			stringBuilder.AppendLine("		 , BD.FILED2");
			stringBuilder.AppendLine("		 , BD.FILED20");
			stringBuilder.AppendLine("		 , BL.POS_ID");
			stringBuilder.AppendLine("		 , BL.FORMTYPE");
			stringBuilder.AppendLine("		 , BL.BUSI_TYPE");
			stringBuilder.AppendLine("		 , BL.LOCX");
			stringBuilder.AppendLine("		 , BL.LOCY");
			stringBuilder.AppendLine("		 , BL.LOCZ");
			stringBuilder.AppendLine("		 , BLL.LOCX AS DEFAULT_LOCX");
			stringBuilder.AppendLine("		 , BLL.LOCY AS DEFAULT_LOCY");
			stringBuilder.AppendLine("		 , BLL.LOCZ AS DEFAULT_LOCZ");
			stringBuilder.AppendLine("	  FROM BAS_D BD");
			stringBuilder.AppendLine("	  LEFT OUTER JOIN ( SELECT POS_ID");
			stringBuilder.AppendLine("							 , BUSI_TYPE");
			stringBuilder.AppendLine("							 , FORMTYPE");
			stringBuilder.AppendLine("							 , BAS_BTN");
			stringBuilder.AppendLine("							 , LOCX");
			stringBuilder.AppendLine("							 , LOCY");
			stringBuilder.AppendLine("							 , LOCZ");
			stringBuilder.AppendLine("						  FROM BTNLOCATION");
			// If this POS has no rows for the form type and business type, the CASE falls back to
			// the rows stored under POS_ID '00'. Otherwise only this POS's own rows are used.
			stringBuilder.AppendLine("						 WHERE POS_ID = CASE WHEN (SELECT COUNT(*) ");
			stringBuilder.AppendLine("						                             FROM BTNLOCATION ");
			stringBuilder.AppendLine("						                            WHERE POS_ID = '{0}'");
			stringBuilder.AppendLine("						                              AND FORMTYPE = '{1}'");
			stringBuilder.AppendLine("						                              AND BUSI_TYPE = '{2}') = 0");
			stringBuilder.AppendLine("						                     THEN '00'");
			stringBuilder.AppendLine("						                     ELSE '{0}' END");
			stringBuilder.AppendLine("						   AND FORMTYPE = '{1}'");
			stringBuilder.AppendLine("						   AND BUSI_TYPE = '{2}'");
			stringBuilder.AppendLine("					   ) BL");
			stringBuilder.AppendLine("		ON BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) = BL.BAS_BTN");
			stringBuilder.AppendLine("	  LEFT OUTER JOIN ( SELECT POS_ID");
			stringBuilder.AppendLine("							 , BUSI_TYPE");
			stringBuilder.AppendLine("							 , FORMTYPE");
			stringBuilder.AppendLine("							 , BAS_BTN");
			stringBuilder.AppendLine("							 , LOCX");
			stringBuilder.AppendLine("							 , LOCY");
			stringBuilder.AppendLine("							 , LOCZ");
			stringBuilder.AppendLine("						  FROM BTNLOCATION");
			stringBuilder.AppendLine("						 WHERE POS_ID = '99'");
			stringBuilder.AppendLine("						   AND FORMTYPE = '{1}'");
			stringBuilder.AppendLine("						   AND BUSI_TYPE = '{2}'");
			stringBuilder.AppendLine("					   ) BLL");
			stringBuilder.AppendLine("		ON BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) = BLL.BAS_BTN");
			// GetCodeRange's text is wrapped in parentheses so that the OR in the FM range stays
			// inside this AND.
			stringBuilder.AppendLine("	 WHERE BD.BASH_CODE = 'BL' AND HIDE = 0");
			stringBuilder.AppendLine("	   AND (" + GetCodeRange(formType) + ")");
			// After the range filter, each form type drops some extra codes. FM and FO also drop
			// more codes when the app type is Mobile.
			if (formType == "FM")
			{
				stringBuilder.AppendLine("	   AND BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) != 'BL116'");
				if (clsConfig.appType == clsConfig.AppType.Mobile)
				{
					stringBuilder.AppendLine("AND BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) NOT IN ('BL100','BL122','BL121')");
				}
			}
			else if (formType == "FO")
			{
				stringBuilder.AppendLine("	   AND BASD_CODE != '399'");
				// For FO, a button is kept when FILED1 is NULL, or when FILED1 or FILED3 equals
				// the business type being loaded.
				stringBuilder.AppendLine("	   AND (BD.FILED1 IS NULL OR BD.FILED1 = '{2}' OR BD.FILED3 = '{2}')");
				if (clsConfig.appType == clsConfig.AppType.Mobile)
				{
					stringBuilder.AppendLine("AND BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) NOT IN ('BL300','BL322','BL324')");
				}
			}
			else if (formType == "FT")
			{
				stringBuilder.AppendLine("	   AND BASD_CODE != '207' AND BASD_CODE != '208'");
			}
			else if (formType == "FC")
			{
				stringBuilder.AppendLine("	   AND BASD_CODE != '407'");
			}
			// This applies to every form type. Code 341 is kept only when the business type is
			// "D".
			if (busi_type != "D")
			{
				stringBuilder.AppendLine("	   AND BASD_CODE != '341'");
			}
			// This part is interpolated at once, before string.Format runs. It inserts the integer
			// value of PME_Common.CurrentMode, so rows whose FILED19 is NULL or equals that mode
			// are kept.
			stringBuilder.AppendLine($"AND (FILED19 IS NULL OR FILED19='{(int)PME_Common.CurrentMode}')");
			// The placeholders are filled here: {0} with posid, {1} with formType and {2} with
			// busi_type. Any literal brace added to the SQL above would have to be doubled, or
			// this call throws.
			return string.Format(stringBuilder.ToString(), posid, formType, busi_type);
		}

		/// <summary>
		/// Returns the BASD_CODE filter for a form type. Any form type other than FM, FT and FO
		/// (for example FC) falls through to the 400–499 range.
		/// </summary>
		private string GetCodeRange(string formType)
		{
			if (formType == "FM")
			{
				return " (BASD_CODE >= 100 AND BASD_CODE < 200) OR (BASD_CODE >= 900 AND BASD_CODE < 1000)";
			}
			if (formType == "FT")
			{
				// The FT range also filters on BD.HIDE, on top of the HIDE = 0 condition
				// GetLoadQuery already applies.
				return " BASD_CODE >= 200 AND BASD_CODE < 300 AND BD.HIDE <> 1";
			}
			if (formType == "FO")
			{
				return " BASD_CODE >= 300 AND BASD_CODE < 400";
			}
			return " BASD_CODE >= 400 AND BASD_CODE < 500";
		}

		/// <summary>
		/// Replaces mDsButtonData with a new DataSet filled from one batch of nine SELECTs. A
		/// nonzero DBSelect result throws, and because the DataSet is replaced before the call, a
		/// failure still leaves a fresh DataSet in mDsButtonData.
		/// </summary>
		private void LoadButtonData()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// The queries are appended in a fixed order: FM, FT, five FO business types (D, T, C,
			// A, E), then FC for G and M. Any code reading mDsButtonData by table position depends
			// on this order.
			stringBuilder.AppendLine(GetLoadQuery("FM", GetCurrentPOSID(), "G"));
			stringBuilder.AppendLine(GetLoadQuery("FT", GetCurrentPOSID(), "G"));
			stringBuilder.AppendLine(GetLoadQuery("FO", GetCurrentPOSID(), "D"));
			stringBuilder.AppendLine(GetLoadQuery("FO", GetCurrentPOSID(), "T"));
			stringBuilder.AppendLine(GetLoadQuery("FO", GetCurrentPOSID(), "C"));
			stringBuilder.AppendLine(GetLoadQuery("FO", GetCurrentPOSID(), "A"));
			stringBuilder.AppendLine(GetLoadQuery("FO", GetCurrentPOSID(), "E"));
			stringBuilder.AppendLine(GetLoadQuery("FC", GetCurrentPOSID(), "G"));
			stringBuilder.AppendLine(GetLoadQuery("FC", GetCurrentPOSID(), "M"));
			mDsButtonData = new DataSet();
			if (clsDBProcess.DBSelect(stringBuilder.ToString(), mDsButtonData, true, true, false) != 0)
			{
				throw new Exception("");
			}
		}

		/// <summary>
		/// Creates a radio button that fills its cell and shows "Selected" when checked and "Empty"
		/// when not, styled with a dashed checked line. The CheckedChanged handler is attached only
		/// when one is passed.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBLineRadioButton CreateLineRadioButton(EventHandler eventHandler = null)
		{
			RENRAVEL.CustomControl.CheckedButtons.PBLineRadioButton pBLineRadioButton = new RENRAVEL.CustomControl.CheckedButtons.PBLineRadioButton();
			pBLineRadioButton.BackColor = Color.Transparent;
			pBLineRadioButton.CheckedForeColor = Color.FromArgb(0, 118, 236);
			pBLineRadioButton.CheckedLineColor = Color.FromArgb(0, 118, 236);
			pBLineRadioButton.CheckedLineStyle = DashStyle.Dash;
			pBLineRadioButton.CheckedMouseEnterColor = Color.FromArgb(0, 23, 155);
			pBLineRadioButton.CheckedString = "Selected";
			pBLineRadioButton.Dock = DockStyle.Fill;
			pBLineRadioButton.ForeColor = Color.White;
			pBLineRadioButton.LineColor = Color.White;
			pBLineRadioButton.LineWidth = 1.4f;
			pBLineRadioButton.Location = new Point(2, 1);
			pBLineRadioButton.Margin = new Padding(2, 1, 2, 1);
			pBLineRadioButton.MouseEnterColor = Color.DarkGray;
			pBLineRadioButton.UnCheckedString = "Empty";
			pBLineRadioButton.UseVisualStyleBackColor = true;
			if (eventHandler != null)
			{
				pBLineRadioButton.CheckedChanged += eventHandler;
			}
			return pBLineRadioButton;
		}

		/// <summary>
		/// Makes a copy of targetButton for placing in a layout grid. It takes the source's text
		/// and image, gets a light steel blue base colour, and runs eventHandler on click.
		/// </summary>
		private RENRAVEL.CustomControl.Buttons.PBImgButton CreateDefaultButton(RENRAVEL.CustomControl.Buttons.PBImgButton targetButton, EventHandler eventHandler)
		{
			RENRAVEL.CustomControl.Buttons.PBImgButton pBImgButton = new RENRAVEL.CustomControl.Buttons.PBImgButton();
			// Keeping the source button in Tag is what lets the save methods read the button code
			// through Tag.Tag.
			pBImgButton.Tag = targetButton;
			pBImgButton.Text = targetButton.Text;
			pBImgButton.BaseColor = Color.LightSteelBlue;
			pBImgButton.Image = targetButton.Image;
			pBImgButton.Dock = DockStyle.Fill;
			pBImgButton.Margin = new Padding(1);
			pBImgButton.Click += eventHandler;
			return pBImgButton;
		}

		/// <summary>
		/// Runs when the selected POS changes: it reloads button data for the new POS, then redraws
		/// every form grid from it.
		/// </summary>
		private void bsPOSList_CurrentChanged(object sender, EventArgs e)
		{
			// A load failure is rethrown to the caller. A drawing failure is caught below and only
			// shown in a message box.
			try
			{
				LoadButtonData();
			}
			catch
			{
				throw;
			}
			try
			{
				DrawMainFormButton(isDefault: false);
				// The table form is redrawn only when the app type is PC.
				if (clsConfig.appType == clsConfig.AppType.PC)
				{
					DrawTableFormButton(isDefault: false);
				}
				DrawOrderFormButton(isDefault: false);
				DrawSettleFormButton(tlpSettle, isDefault: false);
				DrawSettleFormButton(tlpSettleDel, isDefault: false);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Clears the grids on the currently selected tab, then takes the control snapshot again.
		/// Nothing is written to the database here.
		/// </summary>
		private void btnInit_Click(object sender, EventArgs e)
		{
			int selectedIndex = tabControl1.SelectedIndex;
			switch (selectedIndex)
			{
			case 0:
				InitMainForm();
				break;
			case 1:
				InitTableForm();
				break;
			case 2:
				// On the order tab, the sub-tab picks which business type's grids are cleared. The
				// single-row grids get their radio handlers again and the multi-row grid gets
				// none. Sub-tab indexes other than 0–2 leave the order grids untouched.
				switch (tabControl2.SelectedIndex)
				{
				case 0:
					InitForm(tlpOrderD0, orderDRadioButton_CheckedChanged);
					InitForm(tlpOrderD1, orderDRadioButton_CheckedChanged);
					InitForm(tlpOrderD2, null);
					break;
				case 1:
					InitForm(tlpOrderT0, orderTRadioButton_CheckedChanged);
					InitForm(tlpOrderT1, orderTRadioButton_CheckedChanged);
					InitForm(tlpOrderT2, null);
					break;
				case 2:
					InitForm(tlpOrderE0, orderERadioButton_CheckedChanged);
					InitForm(tlpOrderE1, orderERadioButton_CheckedChanged);
					break;
				}
				break;
			case 3:
				InitSettleForm(tlpSettle);
				InitSettleForm(tlpSettleDel);
				break;
			}
			// The snapshot is taken again after any reset, so mCurrentList reflects the cleared
			// controls.
			mCurrentList = OperationsUtil.GetControl(this);
		}

		/// <summary>
		/// Restores default button placement for the selected tab. On the order tab the grids are
		/// cleared first and then redrawn with defaults. Only the settle tab also writes the result
		/// to the database.
		/// </summary>
		private void btnDefault_Click(object sender, EventArgs e)
		{
			int selectedIndex = tabControl1.SelectedIndex;
			switch (selectedIndex)
			{
			case 0:
				DrawMainFormButton(isDefault: true);
				break;
			case 1:
				DrawTableFormButton(isDefault: true);
				break;
			case 2:
				switch (tabControl2.SelectedIndex)
				{
				case 0:
					InitForm(tlpOrderD0, orderDRadioButton_CheckedChanged);
					InitForm(tlpOrderD1, orderDRadioButton_CheckedChanged);
					InitForm(tlpOrderD2, null);
					// InitForm runs before the default draw, so the defaults are placed into empty
					// grids.
					DrawOrderFormButton_Dinein(isDefault: true);
					break;
				case 1:
					InitForm(tlpOrderT0, orderTRadioButton_CheckedChanged);
					InitForm(tlpOrderT1, orderTRadioButton_CheckedChanged);
					InitForm(tlpOrderT2, null);
					DrawOrderFormButton_Takeout(isDefault: true);
					break;
				case 2:
					InitForm(tlpOrderE0, orderERadioButton_CheckedChanged);
					InitForm(tlpOrderE1, orderERadioButton_CheckedChanged);
					DrawOrderFormButton_Delivery(isDefault: true);
					break;
				}
				break;
			// The settle defaults are saved at once. The defaults are drawn into both grids, every
			// stored G page for this POS is deleted, and the current page of each grid is then
			// saved.
			case 3:
				DrawSettleFormButton(tlpSettle, isDefault: true);
				DrawSettleFormButton(tlpSettleDel, isDefault: true);
				// ClearAllPages resets CurrentPageTlpSettle to 0, so the following "G" save writes
				// the defaults as page 0. The "M" save uses CurrentPageTlpSettleDel as it is,
				// which is not reset here. Each save shows its own result message.
				ClearAllPages();
				SaveSettleButtonLayout("G", tlpSettle, CurrentPageTlpSettle);
				SaveSettleButtonLayout("M", tlpSettleDel, CurrentPageTlpSettleDel);
				break;
			}
			mCurrentList = OperationsUtil.GetControl(this);
		}

		/// <summary>
		/// Deletes every FC, BUSI_TYPE 'G' row for the current POS, for all pages at once. It then
		/// sets the settle page counter back to 0 without checking the DBExec result.
		/// </summary>
		private void ClearAllPages()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(string.Format("DELETE BTNLOCATION WHERE FORMTYPE = 'FC' AND BUSI_TYPE = 'G' AND POS_ID = '{0}' ", GetCurrentPOSID()));
			clsDBProcess.DBExec(stringBuilder.ToString(), true, false);
			CurrentPageTlpSettle = 0;
		}
	}
}
