/*
 * Back-office form for assigning modifier templates to menu items. A category grid on the left
 * drives an item grid on the right, and each grid row keeps its source DataRow in UserData so the
 * handlers can read codes back without querying again. The constructor loads the categories and
 * then the first category's items. After that, a short press on a category reloads its items,
 * while a press held for a second ticks or unticks every item through the hold timer and the
 * LoadItems flag. The ticked items feed the template and clear actions, and every action reloads
 * the current category when it finishes. The modifier-setting button can also rebuild every
 * template's detail and location rows from the current modifier definitions, keeping saved button
 * positions.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Back-office screen: categories on the left, their items with the assigned modifier template
    /// on the right. Row 0 of both grids is the fixed header row, so data rows start at index 1.
    /// </summary>
    public class F_SET_MODIFIER_MENU : POSForm
	{

		/// <summary>
		/// Set on mouse-down and cleared by the hold timer, so a long press toggles checks instead
		/// of reloading the item list on mouse-up.
		/// </summary>
		private bool LoadItems;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlTopLine;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
		private ZENMETOR.Util.POSLabel label17;
		private ZENMETOR.Util.POSLabel label1;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private ZENMETOR.Util.POSPanel pnlCenter;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifiers;
		private ZENMETOR.Util.POSGrid grdItem;
		private ZENMETOR.Util.POSGrid grdItemCategory;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTemplate;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEdit;

		/// <summary>
		/// Holds the format string that clsConfig.getformat returns for key "110" in the
		/// constructor. DrawItemList copies it into a local.
		/// </summary>
		private string m_strFormat;
		/// <summary>
		/// Fires once after 1000 ms of pressing a category row; that press becomes a hold gesture.
		/// </summary>
		private Timer hold;

        /// <summary>
        /// InitializeComponent must run before LoadItemCategory, because loading fills both grids.
        /// The Tick handler is wired before any row can be pressed. A failed category query is
        /// rethrown, so the constructor fails and no form is created.
        /// </summary>
        public F_SET_MODIFIER_MENU()
		{
			this.m_strFormat = "";
			this.hold = new Timer();
			this.InitializeComponent();
			clsConfig.getformat("110", ref this.m_strFormat);
			try
			{
				this.hold.Interval = 1000;
				this.hold.Tick += this.grdItemCategory_Hold;
				this.LoadItemCategory();
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Doubles single quotes so values can sit inside quoted SQL literals. A null input returns
		/// null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			// Example: O'Brien becomes O''Brien, which SQL Server reads back as one quote inside
			// '...'.
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Lists visible categories that have at least one item whose SUBPROCESS is neither 'S' nor
		/// 'C'. The HAVING repeats the COUNT subquery, so empty categories never appear. A failed
		/// query throws.
		/// </summary>
		private void LoadItemCategory()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(" SELECT 0 AS 'NO'");
			stringBuilder.AppendLine("      , A.CATEGORY_CODE");
			stringBuilder.AppendLine("      , A.CATEGORY_NAME");
			stringBuilder.AppendLine("      , A.HIDE");
			stringBuilder.AppendLine("      , A.CATEGORY_TYPE");
			stringBuilder.AppendLine("      , (SELECT COUNT(*) ");
			stringBuilder.AppendLine("           FROM ITEM C ");
			stringBuilder.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE");
			stringBuilder.AppendLine("            AND SUBPROCESS <> 'S' ");
			stringBuilder.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'");
			stringBuilder.AppendLine("  FROM ITEM_CATEGORY A");
			stringBuilder.AppendLine("  LEFT OUTER JOIN ITEM B ");
			stringBuilder.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE");
			stringBuilder.AppendLine(" WHERE A.HIDE = 0 ");
			stringBuilder.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
			// GROUP BY folds the one row per joined item back into one row per category, so each
			// category appears once.
			stringBuilder.AppendLine(" GROUP BY A.CATEGORY_CODE");
			stringBuilder.AppendLine("       , A.CATEGORY_NAME");
			stringBuilder.AppendLine("       , A.HIDE");
			stringBuilder.AppendLine("       , A.CATEGORY_TYPE");
			stringBuilder.AppendLine("HAVING (SELECT COUNT(*) ");
			stringBuilder.AppendLine("          FROM ITEM C ");
			stringBuilder.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE ");
			stringBuilder.AppendLine("           AND SUBPROCESS <> 'S' ");
			stringBuilder.AppendLine("           AND SUBPROCESS <> 'C') > 0");
			stringBuilder.AppendLine("ORDER BY CATEGORY_NAME");
			DBManager dBManager = cGlobal.GetDBManager("COMMON");
			DataSet dataSet = new DataSet();
			// SelectQuery fills the DataSet. A false result is turned into an exception with an
			// empty message.
			if (dBManager.SelectQuery(stringBuilder.ToString(), dataSet))
			{
				this.DrawItemCategory(dataSet);
				return;
			}
			throw new Exception("");
		}

		private void DrawItemCategory(DataSet dsResult)
		{
			// Resetting to one row keeps only the header. Each data row keeps its source DataRow
			// in UserData, and the click handlers later read CATEGORY_CODE from it.
			DataTable dataTable = dsResult.Tables[0];
			this.grdItemCategory.Rows.Count = 1;
			for (int i = 0; i < dataTable.Rows.Count; i = i + 1)
			{
				Row row = this.grdItemCategory.Rows.Add();
				// Column 0 shows a 1-based running number, so the first category shows 1.
				row[0] = (i + 1).ToString();
				row[1] = dataTable.Rows[i]["CATEGORY_NAME"].ToString();
				row.UserData = dataTable.Rows[i];
			}
			// The first category's items are shown on open. With no categories the item grid stays
			// as built.
			if (dataTable.Rows.Count > 0)
			{
				this.LoadItemList(dataTable.Rows[0]["CATEGORY_CODE"].ToString());
			}
		}

		/// <summary>
		/// Fills grdItem with one category's items. Each row's DataRow carries ITEM_CODE, SizeCode,
		/// CATEGORY_CODE and the effective TM_CODE for the other handlers. Item type 1, SUBPROCESS
		/// 'C' and hidden items are left out, and a NULL HIDE counts as shown. If the query fails,
		/// a message box appears and the grid keeps its previous rows.
		/// </summary>
		private void LoadItemList(string categoryCode)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("SELECT I.ITEM_CODE");
			stringBuilder.AppendLine("     , I.CATEGORY_CODE");
			// When an active size row exists, the size name is added to the item name, as in
			// "Burger - Large". One item can produce one row per active size.
			stringBuilder.AppendLine("     , ISNULL(I.NAME1 + ' - ' + B.NAME,I.NAME1) NAME1");
			stringBuilder.AppendLine("     , ISNULL(I.NAME2+ ' - ' + B.NAME,I.NAME2) NAME2");
			// A size's own template overrides the item's template.
			stringBuilder.AppendLine("     , I.PRICE , I.DINEINPRICE, I.QSERVEPRICE, I.DELIVERYPRICE,ISNULL(S.TM_CODE,I.TM_CODE) TM_CODE");
			stringBuilder.AppendLine("     , I.COST");
			stringBuilder.AppendLine("     , TM_NAME");
			stringBuilder.AppendLine("     , I.SUBPROCESS,S.SizeCode");
			stringBuilder.AppendLine(" FROM ITEM I");
			stringBuilder.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
			// TM_NAME comes from this join on the effective template code. It is NULL when neither
			// the size nor the item has a template, and DrawItemList then shows an empty cell.
			stringBuilder.AppendLine("LEFT JOIN TEMPLET_MODIFIER TM ON ISNULL(S.TM_CODE,I.TM_CODE)=TM.TM_CODE");
			// The size code is matched against the header code joined to the detail code as text.
			stringBuilder.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
			stringBuilder.AppendLine(string.Format(" WHERE I.CATEGORY_CODE = '{0}'", EscapeSql(categoryCode)));
			stringBuilder.AppendLine("   AND I.ITEMTYPE <> 1 ");
			stringBuilder.AppendLine("   AND I.SUBPROCESS <> 'C'");
			stringBuilder.AppendLine("   AND ISNULL(I.HIDE, '0') = '0'");
			stringBuilder.AppendLine(" ORDER BY I.NAME1 ");
			DBManager dBManager = cGlobal.GetDBManager("COMMON");
			DataTable dtResult = new DataTable();
			if (dBManager.SelectQuery(stringBuilder.ToString(), dtResult))
			{
				this.DrawItemList(dtResult);
				return;
			}
			using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
			{
				_ = f_BAS_MESSAGE.ShowDialog();
			}
		}

		private void DrawItemList(DataTable dtResult)
		{	
			string format=this.m_strFormat; // the price format read on Load (FM110)
			// Column 0 holds the tick box and is set to false for every loaded row. grdItem_Click
			// toggles it instead of the grid's editor.
			this.grdItem.Rows.Count=1;
			this.grdItem.Cols[0].AllowEditing=false;

			for(int i=0; i<dtResult.Rows.Count; i++)
			{
				string strItemCode = dtResult.Rows[i]["ITEM_CODE"].ToString();
				string price=dtResult.Rows[i]["PRICE"].ToString();

				Row row=this.grdItem.Rows.Add();
				row[0]=false;
				row[1]=(dtResult.Rows[i]["NAME1"].ToString());
				// Column 2 shows the effective template name, size template first.
				row[2]=(dtResult.Rows[i]["TM_NAME"].ToString());
             // btnTemplate_Click, btnDelete_Click and grdItemCategory_Hold read ITEM_CODE,
             // SizeCode and CATEGORY_CODE back from this DataRow.
             row.UserData=dtResult.Rows[i];
			}
        }

		/// <summary>
		/// Opens the modifier group setup and then asks with message 7545 whether to rebuild.
		/// RefreshTemplate runs only when that message box returns DialogResult.OK.
		/// </summary>
		private void btnModifiers_Click(object sender, EventArgs e)
		{
			// The rebuild prompt is shown whatever the setup dialog returns.
			using(F_SET_MODIFIER_GROUPS f_SET_MODIFIER_GROUPS = new F_SET_MODIFIER_GROUPS())
			{
				DialogResult dialogResult = f_SET_MODIFIER_GROUPS.ShowDialog();
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg(7545), MsgBtn.MB_YESNO))
				{
					if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
					{
						RefreshTemplate();
					}
				}
			}
		}

		/// <summary>
		/// For each template code, saves the current button positions into scratch tables, deletes
		/// the template's detail and location rows, re-creates them from the current modifier
		/// definitions, and keeps a saved position where one exists. Errors are only logged, so a
		/// failure part way leaves that template partly rebuilt.
		/// </summary>
		private void RefreshTemplate()
		{
			try
			{
				StringBuilder sql = new StringBuilder();
				// GROUP BY yields each template code once, so a template with several header rows
				// is still rebuilt only once.
				sql.AppendLine("SELECT TM_CODE FROM TEMPLET_H GROUP BY TM_CODE");
				DataTable dtResult = new DataTable();
				clsDBProcess.DBSelect(sql.ToString(), dtResult, true, true);
				for(int i = 0; i < dtResult.Rows.Count; i++)
                {
					string tmCode = EscapeSql(dtResult.Rows[i]["TM_CODE"].ToString());
					// Each query returns the table name when that scratch table exists. A blank
					// result is read as absent.
					string ItemLocation = clsDBProcess.DBSelect("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='ItemLocation'", true);
					string AddLocation = clsDBProcess.DBSelect("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='AddLocation'", true);
					// Scratch tables left over from an earlier run are dropped before they are
					// re-created.
					if (!string.IsNullOrWhiteSpace(ItemLocation))
						clsDBProcess.DBExec("DROP TABLE ItemLocation", true);
					if (!string.IsNullOrWhiteSpace(AddLocation))
						clsDBProcess.DBExec("DROP TABLE AddLocation", true);

					StringBuilder stb = new StringBuilder();
					// Every column is varchar, so the saved positions and HIDE are kept as text
					// until they are inserted again.
					stb.AppendLine("CREATE TABLE ItemLocation(MODIFIER_HCODE varchar(10),MODIFIER_ECODE varchar(10),LOCX varchar(10),LOCY varchar(10),LOCZ varchar(10), HIDE varchar(5));");
					stb.AppendLine("CREATE TABLE AddLocation(MODIFIER_HCODE varchar(10),MODIFIER_ECODE varchar(10),ADDITIONAL_CODE varchar(10),LOCY varchar(10),LOCZ varchar(10));");
					clsDBProcess.DBExec(stb.ToString(), true);

					sql = new StringBuilder();
					DataTable dt = new DataTable();
					// dt lists the modifier groups of this template. The loop below re-creates the
					// rows of each group.
					clsDBProcess.DBSelect("SELECT MODIFIER_HCODE FROM TEMPLET_H WHERE TM_CODE='"+tmCode+"'",dt,true,true);

					// Positions must be copied before the DELETE below, because afterwards they
					// only remain in the scratch tables.
					StringBuilder insertItem = new StringBuilder();
					insertItem.AppendLine("INSERT INTO ItemLocation(MODIFIER_HCODE,MODIFIER_ECODE,LOCX,LOCY,LOCZ,HIDE)");
					insertItem.AppendLine("SELECT MODIFIER_HCODE,MODIFIER_ECODE,LOCX,LOCY,LOCZ,HIDE FROM TEMPLET_LOCATION WHERE TM_CODE='" + tmCode + "'");
					insertItem.AppendLine("INSERT INTO AddLocation(MODIFIER_HCODE,MODIFIER_ECODE,ADDITIONAL_CODE,LOCY,LOCZ)");
					insertItem.AppendLine("SELECT MODIFIER_HCODE,MODIFIER_ECODE,ADDITIONAL_CODE,LOCY,LOCZ FROM TEMPLET_D WHERE TM_CODE='" + tmCode + "'");
					clsDBProcess.DBExec(insertItem.ToString(), true);

					// Both DELETEs run in one batch and remove every detail and location row of
					// the template before any group is inserted again.
					sql.AppendLine("DELETE FROM TEMPLET_D WHERE TM_CODE='"+tmCode+"'");
					sql.AppendLine("DELETE FROM TEMPLET_LOCATION WHERE TM_CODE='" + tmCode + "'");
					clsDBProcess.DBExec(sql.ToString(), true);
					// A template with no header rows skips this loop, so after the DELETEs it has
					// no detail or location rows.
					foreach (DataRow dataRow in dt.Rows)
					{
						sql = new StringBuilder();
						// The joins to ItemLocation and AddLocation are added only while
						// ItemLocation exists. When the count is 0, plain MODIFIER_D positions and
						// HIDE are used.
						int ItemLocationTableCount = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='ItemLocation'", true));
						sql.AppendLine("INSERT INTO TEMPLET_LOCATION (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, LOCX,LOCY,LOCZ,HIDE) ");
						sql.AppendLine("SELECT '" + tmCode + "', MD.MODIFIER_HCODE, MD.MODIFIER_ECODE, ");
						// HIDE is taken from the saved row alone, so an entity with no saved row
						// gets a NULL HIDE.
						if (ItemLocationTableCount >0)
						sql.AppendLine("CASE WHEN IL.LOCX IS NOT NULL OR IL.LOCX!='' THEN IL.LOCX ELSE MD.LOCX END,CASE WHEN IL.LOCY IS NOT NULL OR IL.LOCY!='' THEN IL.LOCY ELSE MD.LOCY END,CASE WHEN IL.LOCZ IS NOT NULL OR IL.LOCZ!='' THEN IL.LOCZ ELSE MD.LOCZ END,IL.HIDE");
						else
						sql.AppendLine("MD.LOCX,MD.LOCY,MD.LOCZ,MD.HIDE");
						sql.AppendLine("FROM MODIFIER_ENTITY ME ");
						// The inner join places only entities that have a MODIFIER_D row for this
						// group.
						sql.AppendLine("INNER JOIN MODIFIER_D MD ON MD.MODIFIER_ECODE=ME.MODIFIER_ECODE ");
						if(ItemLocationTableCount > 0)
						sql.AppendLine("LEFT JOIN ItemLocation IL ON IL.MODIFIER_HCODE=MD.MODIFIER_HCODE AND IL.MODIFIER_ECODE=MD.MODIFIER_ECODE");
						sql.AppendLine("WHERE MD.MODIFIER_HCODE='" + EscapeSql(dataRow["MODIFIER_HCODE"].ToString()) + "'");

						// Additional options are copied from MODIFIER_ENTITY_ADDITIONAL with
						// DSPCHK, PRICE and the DINEIN, TAKEOUT, DRIVETHRU and DELIVERY columns.
						// Only LOCY and LOCZ come from the saved AddLocation row, through ISNULL,
						// when one matches.
						sql.AppendLine("INSERT INTO TEMPLET_D (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,DRIVETHRU,DELIVERY, LOCY,LOCZ) ");
						sql.AppendLine("SELECT '" + tmCode + "', MA.MODIFIER_HCODE, MA.MODIFIER_ECODE, MA.ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,DRIVETHRU,DELIVERY, ");
						if (ItemLocationTableCount > 0)
						sql.AppendLine("ISNULL(AD.LOCY,MA.LOCY),ISNULL(AD.LOCZ,MA.LOCZ)");
						else
						sql.AppendLine("MA.LOCY,MA.LOCZ");
						sql.AppendLine("FROM MODIFIER_ENTITY_ADDITIONAL MA ");
						if (ItemLocationTableCount > 0)
						sql.AppendLine("LEFT JOIN AddLocation AD ON AD.MODIFIER_HCODE=MA.MODIFIER_HCODE AND AD.MODIFIER_ECODE=MA.MODIFIER_ECODE AND AD.ADDITIONAL_CODE=MA.ADDITIONAL_CODE");
						sql.AppendLine("WHERE MA.MODIFIER_HCODE='" + EscapeSql(dataRow["MODIFIER_HCODE"].ToString()) + "'");
						// The location insert and the detail insert for this group run as one
						// batch.
						clsDBProcess.DBExec(sql.ToString(),true);
					}
		
					sql = new StringBuilder();
					// Dropping both tables ends this template's pass, so the existence checks for
					// the next template find nothing left from it.
					sql.AppendLine("DROP TABLE ItemLocation;");
					sql.AppendLine("DROP TABLE AddLocation;");
					clsDBProcess.DBExec(sql.ToString(), true);
				}

			}
			catch (Exception ex)
			{
				// One catch covers the whole loop, so an error also stops every later template,
				// not only the current one.
				clsUtil.L4NLogger.AppendLog("Erorr While Refreshing Template", Log4NetLogger.LogType.Error, ex);
			}
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Cancel is set before Close so that a caller using ShowDialog receives Cancel.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			// Opens the on-screen keyboard in its full layout.
			clsConfig.RunOSK(clsConfig.OSKType.FULL);
		}

		/// <summary>
		/// Removes the item's submenu rows and sets SUBPROCESS to 'X'.
		/// </summary>
		private bool DeleteSubMenuInfo(string itemCode)
		{
			// Both statements go in one batch. The result is ExecuteQuery's success flag.
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("DELETE FROM ITEM_SUBMENU ");
			stringBuilder.AppendLine(string.Format("WHERE ITEM_CODE = '{0}' ", EscapeSql(itemCode.Trim())));
			stringBuilder.AppendLine(string.Format("UPDATE ITEM SET SUBPROCESS = 'X' WHERE ITEM_CODE = '{0}' ", EscapeSql(itemCode)));
			return cGlobal.GetDBManager("COMMON").ExecuteQuery(stringBuilder.ToString());
		}

		private void btnTemplate_Click(object sender, EventArgs e)
		{
			// Does nothing unless at least one category is loaded. The ticked item codes go to the
			// template dialog, and the current category is reloaded when the dialog closes.
			if (this.grdItemCategory.Rows.Count > 1)
			{
				// SkipWhile drops the header row and stops skipping at the first data row, so
				// every data row stays. A sized row and its plain item share ITEM_CODE, so the
				// same code can be collected more than once.
				IEnumerable<string> source = (from m in this.grdItem.Rows.OfType<Row>().SkipWhile(delegate (Row m)
				{
					return m.Index == 0;
				})
											  where (bool)m[0]
											  select ((DataRow)m.UserData)["ITEM_CODE"].ToString()).ToArray<string>();
				using (F_SET_TEMP_CONFIG f_SET_TEMP_CONFIG = new F_SET_TEMP_CONFIG(source))
				{
					DialogResult dialogResult = f_SET_TEMP_CONFIG.ShowDialog();
					// The current category is read after the dialog closes, and its items are
					// reloaded so the template names show any change.
					string strItemCategory = ((DataRow)this.grdItemCategory.Rows[this.grdItemCategory.Row].UserData)["CATEGORY_CODE"].ToString();
					LoadItemList(strItemCategory);
				}
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// Clears the template of every ticked row. A sized row clears only that size's
				// template, but ITEM.TM_CODE is always cleared too, along with SUBPROCESS = 'X'.
				string CategoryCode = ((DataRow)this.grdItemCategory.Rows[this.grdItemCategory.Row].UserData)["CATEGORY_CODE"].ToString();
				// Starts at 1 to skip the header row.
				for (int i = 1; i < this.grdItem.Rows.Count; i = i + 1)
				{
					DataRow itemData = this.grdItem.Rows[i].UserData as DataRow;
					// Values are escaped once here because they go straight into quoted literals.
					// A row with no active size has a DBNull SizeCode, which becomes an empty
					// string, so only the ITEM update runs.
					string ItemCode = EscapeSql(itemData["ITEM_CODE"].ToString());
					string sizeCode = EscapeSql(itemData["SizeCode"].ToString());
					if ((bool)this.grdItem.Rows[i][0])
					{
						StringBuilder stringBuilder = new StringBuilder();
						if (!string.IsNullOrEmpty(sizeCode))
						{
							stringBuilder.AppendLine("UPDATE ITEM_SIZE SET TM_CODE=NULL WHERE ItemCode='" + ItemCode + "' AND SizeCode='" + sizeCode + "'");
						}
						stringBuilder.AppendLine("UPDATE ITEM SET TM_CODE=NULL,SUBPROCESS='X' WHERE ITEM_CODE='" + ItemCode + "'");
						clsDBProcess.DBExec(stringBuilder.ToString(), true);
					}
				}
				// The success dialog appears after every ticked row is processed. The reload then
				// clears all ticks, because DrawItemList sets column 0 to false.
				PME_Common.ShowSaveSucessfulDialog();
				LoadItemList(CategoryCode);
			}
			catch (Exception ex)
			{
				// Each row runs its own DBExec, so rows cleared before the failure stay cleared.
				PME_Common.ShowSaveFailedDialog();
				clsUtil.L4NLogger.AppendLog("Error While Clear Item Template", Log4NetLogger.LogType.Error, ex);
			}
		}
		private void btnEdit_Click(object sender, EventArgs e)
		{
			// Unlike btnTemplate_Click, no item codes are passed. The dialog is built with a bool
			// argument of true.
			using (F_SET_TEMP_CONFIG f_SET_TEMP_CONFIG = new F_SET_TEMP_CONFIG(true))
			{
				DialogResult dialogResult = f_SET_TEMP_CONFIG.ShowDialog();
			}
			// Row 0 is the header, so the reload happens only when a data category is selected.
			if (this.grdItemCategory.Row > 0)
			{
				string strItemCategory = ((DataRow)this.grdItemCategory.Rows[this.grdItemCategory.Row].UserData)["CATEGORY_CODE"].ToString();
				LoadItemList(strItemCategory);
			}
		}

		private void grdItem_Click(object sender, EventArgs e)
		{
			// A negative Row means no row is current, so the click is ignored.
			if (this.grdItem.Row < 0)
			{
				return;
			}
			// Needs at least one data row below the header.
			if (this.grdItem.Rows.Count > 1)
			{
				// A click outside the tick column flips the tick. A click on the tick column sets
				// the cell check state instead.
				if (this.grdItem.Col != 0)
				{
					// The cast expects column 0 to hold a bool, which DrawItemList sets on every
					// row it adds.
					if ((bool)this.grdItem.Rows[this.grdItem.Row][0])
					{
						this.grdItem.Rows[this.grdItem.Row][0] = false;
					}
					else
					{
						this.grdItem.Rows[this.grdItem.Row][0] = true;
					}
				}
				else if (this.grdItem.GetCellCheck(this.grdItem.Row, this.grdItem.Col) == CheckEnum.Unchecked)
				{
					this.grdItem.SetCellCheck(this.grdItem.Row, this.grdItem.Col, CheckEnum.Checked);
				}
				else
				{
					this.grdItem.SetCellCheck(this.grdItem.Row, this.grdItem.Col, CheckEnum.Unchecked);
				}
			}
		}

		private void grdItemCategory_MouseDown(object sender, MouseEventArgs e)
		{
			if (this.grdItemCategory.Row < 0)
			{
				return;
			}
			// If the button is released within 1000 ms, grdItemCategory_MouseUp stops this timer
			// before it ticks.
			this.hold.Start();
			this.LoadItems = true;
		}

		/// <summary>
		/// Stopping the timer here makes a press shorter than 1000 ms an ordinary selection, which
		/// reloads items and resets the caption.
		/// </summary>
		private void grdItemCategory_MouseUp(object sender, MouseEventArgs e)
		{
			this.hold.Stop();
			if (this.grdItemCategory.Row < 0)
			{
				return;
			}
			if (this.LoadItems)
			{
				DataRow dataRow = this.grdItemCategory.Rows[this.grdItemCategory.Row].UserData as DataRow;
				string strItemCategory = dataRow["CATEGORY_CODE"].ToString();
				this.LoadItemList(strItemCategory);
				// Row -1 leaves no item current after the reload.
				this.grdItem.Row = -1;
				// The caption of the item name column is reset to message 1103 on every ordinary
				// selection.
				this.grdItem.Cols[1].Caption = clsConfig.getmsg("1103");
			}
		}

		/// <summary>
		/// Long-press handler. Acts only when the shown items belong to the pressed category. If
		/// more than half of the rows are ticked, it unticks all rows, otherwise it ticks all.
		/// Example: 7 rows give 7 / 2 = 3 in integer division, so 4 ticked rows untick everything.
		/// </summary>
		private void grdItemCategory_Hold(object sender, EventArgs e)
		{
			// Stopping here, and not only in MouseUp, keeps the timer from ticking again every
			// 1000 ms while the button is still held.
			this.hold.Stop();
			string CategoryCode = ((DataRow)this.grdItemCategory.Rows[this.grdItemCategory.Row].UserData)["CATEGORY_CODE"].ToString();
			// When the item grid still shows another category's items, the hold does nothing and
			// LoadItems stays true, so MouseUp then loads the pressed category.
			if (!Enumerable.Any(from m in this.grdItem.Rows.OfType<Row>().SkipWhile(delegate (Row m)
			{
				return m.Index == 0;
			})
								where ((DataRow)m.UserData)["CATEGORY_CODE"].ToString() == CategoryCode
								select m))
			{
				return;
			}
			// Clearing LoadItems keeps the next MouseUp from reloading the list and wiping the
			// ticks set here.
			this.LoadItems = false;
			int rowCount = this.grdItem.Rows.OfType<Row>().SkipWhile(delegate (Row m)
			{
				return m.Index == 0;
			}).Count<Row>();
			// Unlike grdItem_Click, this count checks that the cell holds a bool before the cast,
			// so null or non-bool cells count as unticked.
			int checkedCount = Enumerable.Count<Row>(from m in this.grdItem.Rows.OfType<Row>().SkipWhile(delegate (Row m)
			{
				return m.Index == 0;
			})
											 where (m[0] != null) && (m[0].GetType() == typeof(bool)) && (bool)m[0]
											 select m);
			double halfCount = (double)(rowCount / 2);
			// Every data row gets the same value, so the result is all ticked or all unticked,
			// never a mix.
			foreach (Row row in Enumerable.OfType<Row>(this.grdItem.Rows).SkipWhile(delegate (Row m)
			{
				return m.Index == 0;
			}))
			{
				if ((double)checkedCount > halfCount)
				{
					row[0] = false;
				}
				else
				{
					row[0] = true;
				}
			}
		}

		/// <summary>
		/// Releases the designer container when there is one, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}



		/// <summary>
		/// Both grids start with only the header row, Rows.Count = 1, which the loaders and the
		/// index-0 skips depend on. Column layouts and styles come from the form's resources. The
		/// category grid handles MouseDown and MouseUp instead of Click, so the length of a press
		/// can be measured.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings.F_SET_MODIFIER_MENU));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnEdit = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnTemplate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItemCategory = new ZENMETOR.Util.POSGrid();
            this.btnModifiers = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();

            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnEdit);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnTemplate);
            this.pnlCenter.Controls.Add(this.grdItemCategory);
            this.pnlCenter.Controls.Add(this.btnModifiers);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1013, 701);
            this.pnlCenter.TabIndex = 20055;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BackgroundImage = NResource._1btnON_116x58;
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.DisableForeColor = System.Drawing.Color.White;
            this.btnEdit.DisableImage = NResource._1btnOFF_116x58;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEdit.LanguageID = "6498";
            this.btnEdit.Location = new System.Drawing.Point(899, 385);
            this.btnEdit.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEdit.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 92);
            this.btnEdit.TabIndex = 20060;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "6137";
            this.btnDelete.Location = new System.Drawing.Point(899, 483);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 92);
            this.btnDelete.TabIndex = 20059;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Clear";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnTemplate
            // 
            this.btnTemplate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate.BackgroundImage = NResource._1btnON_116x58;
            this.btnTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTemplate.DisableForeColor = System.Drawing.Color.White;
            this.btnTemplate.DisableImage = NResource._1btnOFF_116x58;
            this.btnTemplate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTemplate.LanguageID = "2024";
            this.btnTemplate.Location = new System.Drawing.Point(899, 287);
            this.btnTemplate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTemplate.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(107, 92);
            this.btnTemplate.TabIndex = 20058;
            this.btnTemplate.TabStop = false;
            this.btnTemplate.Text = "Modifier Template";
            this.btnTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTemplate.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // grdItemCategory
            // 
            this.grdItemCategory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdItemCategory.AllowEditing = false;
            this.grdItemCategory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdItemCategory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItemCategory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdItemCategory.BackColor = System.Drawing.Color.White;
            this.grdItemCategory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItemCategory.BRightSearch = false;
            this.grdItemCategory.busepos = true;
            this.grdItemCategory.ColumnInfo = resources.GetString("grdItemCategory.ColumnInfo");
            this.grdItemCategory.ExtendLastCol = true;
            this.grdItemCategory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItemCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemCategory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItemCategory.Location = new System.Drawing.Point(10, 54);
            this.grdItemCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItemCategory.Name = "grdItemCategory";
            this.grdItemCategory.Rows.Count = 1;
            this.grdItemCategory.Rows.DefaultSize = 18;
            this.grdItemCategory.Rows.MinSize = 42;
            this.grdItemCategory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemCategory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItemCategory.Size = new System.Drawing.Size(388, 629);
            this.grdItemCategory.StyleInfo = resources.GetString("grdItemCategory.StyleInfo");
            this.grdItemCategory.TabIndex = 20051;
            this.grdItemCategory.Tag = "1229|1014";
            this.grdItemCategory.TagEx = null;
            this.grdItemCategory.UseAutoSizeCol = false;
            this.grdItemCategory.UserData2 = null;
            this.grdItemCategory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItemCategory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdItemCategory_MouseDown);
            this.grdItemCategory.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdItemCategory_MouseUp);
            // 
            // btnModifiers
            // 
            this.btnModifiers.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnModifiers.BackColor = System.Drawing.Color.Transparent;
            this.btnModifiers.BackgroundImage = NResource._1btnON_116x58;
            this.btnModifiers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifiers.DisableForeColor = System.Drawing.Color.White;
            this.btnModifiers.DisableImage = NResource._1btnOFF_116x58;
            this.btnModifiers.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnModifiers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnModifiers.LanguageID = "1572";
            this.btnModifiers.Location = new System.Drawing.Point(899, 189);
            this.btnModifiers.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifiers.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnModifiers.Name = "btnModifiers";
            this.btnModifiers.Size = new System.Drawing.Size(107, 92);
            this.btnModifiers.TabIndex = 20044;
            this.btnModifiers.TabStop = false;
            this.btnModifiers.Text = "Modifier Setting";
            this.btnModifiers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifiers.Click += new System.EventHandler(this.btnModifiers_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.BackColor = System.Drawing.Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(404, 54);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(489, 629);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 435;
            this.grdItem.Tag = "1125|1562|6500";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.Click += new System.EventHandler(this.grdItem_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(905, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "1570";
            this.label1.Text = "Modifier Item Selection";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_MODIFIER_MENU
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MODIFIER_MENU";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
