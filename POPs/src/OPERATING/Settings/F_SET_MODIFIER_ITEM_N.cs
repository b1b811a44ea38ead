/*
 * Maintains modifier entities and the per-type details stored for each of them, using two grids
 * and a small editor. On load it reads the number format and then fills four DataTables: entities
 * for the left grid, add-on types for the right grid, MODIFIER_D rows, and a cache of stored
 * entity-type details. Clicking an entity copies its cached details into the type grid and its
 * fields into the editor. Edits in the type grid are written back into the cached rows through
 * AfterEdit. Save sends one batched command, an insert or an update depending on the grid
 * selection, and then reloads every table and resets the editor. Hiding toggles HIDE across three
 * tables, and the navigation buttons close this form before opening a sibling screen modally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using ZENMETOR.Util;


namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// All screen state lives in the four DataTables, the focus flag and the format string below.
    /// Loads replace the tables outright instead of patching them, so any DataRow held in a grid's
    /// UserData belongs to whichever table was current when that grid was last drawn.
    /// </summary>
    public class F_SET_MODIFIER_ITEM_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Filled by LoadModifierEntityData. Each row of the entity grid keeps a reference to one
        /// of these rows in UserData, and the click, save and hide code reads MODIFIER_ECODE, NAME,
        /// NAME2, ITEM_CODE, INVNAME and DEFAULT_MODIFIER from it.
        /// </summary>
        private DataTable dtModifierEntity;
        /// <summary>
        /// Add-on type rows read from BAS_D, ordered by NAME. Grid row i of the type grid is built
        /// from row i-1 of this table, and that table row is the row's UserData until an entity is
        /// selected.
        /// </summary>
        private DataTable dtModifierAdditional;
        /// <summary>
        /// Holds MODIFIER_HCODE and MODIFIER_ECODE pairs from MODIFIER_D, excluding header code
        /// 9999. It is reloaded on start-up and after every save or hide.
        /// </summary>
        private DataTable dtModifierBase;
        /// <summary>
        /// Cache of the stored MODIFIER_ENTITY_ADDITIONAL rows, each joined with its type NAME.
        /// CheckAdditionalType and grdAdditionalType_AfterEdit filter it in memory, and AfterEdit
        /// writes cell edits straight into its rows.
        /// </summary>
        private DataTable dtModifierEntityAdditional;
        /// <summary>
        /// Selects which grid the up and down buttons scroll. It starts at the int default 0, so
        /// those buttons do nothing until one of the grids has been clicked.
        /// </summary>
        private int m_focus;

        /// <summary>
        /// Number format used for every zero and price shown or sent. It stays empty until Load
        /// runs, and 0.ToString("") yields "0".
        /// </summary>
        private string m_strFormat = string.Empty;

        /// <summary>
        /// InitializeComponent must run first because InitSetStyle adds its style to
        /// grdModifierEntity, which only exists once the designer code has created it. ApplyStyles
        /// comes last so the grid picks up the new style.
        /// </summary>
        public F_SET_MODIFIER_ITEM_N()
        {
            InitializeComponent();
            InitSetStyle();
            grdModifierEntity.ApplyStyles();
        }

        /// <summary>
        /// The entity list is loaded and drawn first, then the add-on types, then the two tables
        /// that are only cached. An exception from any loader skips all loads after it, because
        /// they share one try block.
        /// </summary>
        private void F_SET_MODIFIER_ITEM_N_Load(object sender, EventArgs e)
        {
            try
            {
                // The format must be loaded before the data loads below, because every draw method
                // formats zeros with m_strFormat.
                clsConfig.getformat("110", ref m_strFormat);

                // On success this also draws the entity grid.
                LoadModifierEntityData();
                // On success this also draws the type grid with every type unchecked.
                LoadModifierAdditionalType();
                LoadModifierBaseData();
                // This one and LoadModifierBaseData throw when the query fails, unlike the two
                // loaders above, which simply skip drawing.
                LoadModifierEntityAdditionalData();
            }
            catch
            {
                new Exception();
            }
        }

        private C1.Win.C1FlexGrid.CellStyle m_hideStyle;
        /// <summary>
        /// Runs once from the constructor. The strikeout font is derived from the form's Font,
        /// which InitializeComponent has already set to Tahoma 9.
        /// </summary>
        private void InitSetStyle()
        {
            // The shared style marks hidden entities with strikeout text while keeping the normal
            // background.
            m_hideStyle = grdModifierEntity.Styles.Add("HideStyle");
            m_hideStyle.Font = new Font(Font, FontStyle.Strikeout);
            m_hideStyle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            m_hideStyle.BackColor = grdModifierEntity.Styles.Normal.BackColor;
        }

        /// <summary>
        /// 加算区分を取得
        /// </summary>
        private void LoadModifierAdditionalType()
        {
            StringBuilder sbSql = new StringBuilder();
            // The add-on code joins the header code with the detail code padded to three
            // characters. For example, 'MA' and '001' give 'MA001'. The same expression is used in
            // LoadModifierEntityAdditionalData so the codes match.
            sbSql.AppendLine("SELECT (BASH_CODE + CONVERT(CHAR(3), BASD_CODE)) AS ADDITIONAL_CODE ");
            sbSql.AppendLine("     , NAME ");
            // A stored '0' or a NULL is shown as zero in the screen's number format, so every
            // price cell holds a formatted number.
            sbSql.AppendLine(string.Format("     , ISNULL(CASE WHEN FILED1 = '0' THEN NULL ELSE  FILED1 END, '{0}') AS FILED1 ", 0.ToString(m_strFormat)));
            sbSql.AppendLine(string.Format("     , ISNULL(CASE WHEN FILED2 = '0' THEN NULL ELSE  FILED2 END, '{0}') AS FILED2 ", 0.ToString(m_strFormat)));
            sbSql.AppendLine(string.Format("     , ISNULL(CASE WHEN FILED3 = '0' THEN NULL ELSE  FILED3 END, '{0}') AS FILED3 ", 0.ToString(m_strFormat)));
            sbSql.AppendLine(string.Format("     , ISNULL(CASE WHEN FILED4 = '0' THEN NULL ELSE  FILED4 END, '{0}') AS FILED4 ", 0.ToString(m_strFormat)));
            sbSql.AppendLine("  FROM BAS_D ");
            // Only header code MA rows that are not hidden are offered as types.
            sbSql.AppendLine(" WHERE BASH_CODE = 'MA' ");
            sbSql.AppendLine("   AND HIDE = '0' ");
            // Detail code 999 is excluded from the selectable add-on types.
            sbSql.AppendLine("   AND BASD_CODE <> '999' ");
            // Sorting by NAME fixes the row order of the type grid, and the combo lists built from
            // the grid follow the same order.
            sbSql.AppendLine("ORDER BY NAME ");

            dtModifierAdditional = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSql.ToString(), dtModifierAdditional))
            {
                DrawModifierAdditionalType();
            }
        }

        /// <summary>
        /// Puts one row per add-on type in the type grid. Columns 2 to 5 take FILED1 to FILED4, and
        /// CheckAdditionalType later overwrites the same columns with PRICE, DINEIN, TAKEOUT and
        /// DELIVERY.
        /// </summary>
        private void DrawModifierAdditionalType()
        {
            // Keeping one row preserves the fixed header while all data rows are rebuilt.
            grdAdditionalType.Rows.Count = 1;

            for (int i = 0; i < dtModifierAdditional.Rows.Count; i++)
            {
                Row row = grdAdditionalType.Rows.Add();
                // Column 0 is the check. Every type starts unchecked until CheckAdditionalType
                // reads the DSPCHK stored for the selected entity.
                row[0] = false;
                row[1] = dtModifierAdditional.Rows[i]["NAME"].ToString();
                // The query already turns NULL into a formatted zero. This test still catches a
                // DBNull, whose ToString() is empty, and shows zero in that case too.
                if (string.IsNullOrEmpty(dtModifierAdditional.Rows[i]["FILED1"].ToString()))
                {
                    row[2] = 0.ToString(m_strFormat); //"0.00"
                }
                else
                {
                    row[2] = dtModifierAdditional.Rows[i]["FILED1"].ToString();
                }
                if (string.IsNullOrEmpty(dtModifierAdditional.Rows[i]["FILED2"].ToString()))
                {
                    row[3] = 0.ToString(m_strFormat);  //"0.00";
                }
                else
                {
                    row[3] = dtModifierAdditional.Rows[i]["FILED2"].ToString();
                }
                if (string.IsNullOrEmpty(dtModifierAdditional.Rows[i]["FILED3"].ToString()))
                {
                    row[4] = 0.ToString(m_strFormat);  //"0.00";
                }
                else
                {
                    row[4] = dtModifierAdditional.Rows[i]["FILED3"].ToString();
                }
                if (string.IsNullOrEmpty(dtModifierAdditional.Rows[i]["FILED4"].ToString()))
                {
                    row[5] = 0.ToString(m_strFormat);  //"0.00";
                }
                else
                {
                    row[5] = dtModifierAdditional.Rows[i]["FILED4"].ToString();
                }
                // Column 6 holds the inventory conversion and starts at zero. The table has no
                // source for it, so it is filled only once an entity is selected.
                row[6] = 0.ToString(m_strFormat); //"0.00";

                // UserData starts as the add-on type row. Selecting an entity replaces it with the
                // matching MODIFIER_ENTITY_ADDITIONAL row when one exists.
                row.UserData = dtModifierAdditional.Rows[i];
            }

            // Row -1 leaves the type grid with no current row, which grdAdditionalType_Click
            // treats as nothing to toggle.
            grdAdditionalType.Row = -1;
        }

        /// <summary>
        /// 修飾語一覧を表示
        /// </summary>
        private void LoadModifierEntityData()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT A.MODIFIER_ECODE");
            sbSql.AppendLine("     , A.ITEM_CODE");
            sbSql.AppendLine("     , A.NAME");
            sbSql.AppendLine("     , B.NAME1 AS INVNAME");
            sbSql.AppendLine("     , A.DEFAULT_MODIFIER");
            sbSql.AppendLine("     , A.NAME2");
            sbSql.AppendLine("     , A.HIDE");
            sbSql.AppendLine("  FROM MODIFIER_ENTITY A");
            sbSql.AppendLine("  LEFT OUTER JOIN ITEM B");
            sbSql.AppendLine("    ON A.ITEM_CODE = B.ITEM_CODE");
            // The 999999 row is a sentinel and is never listed.
            sbSql.AppendLine(" WHERE A.MODIFIER_ECODE != '999999'");
            // Hidden entities are fetched only while "show all" is checked.
            if (chkShowAll.Checked == false)
            {
                sbSql.AppendLine("   AND A.HIDE = '0' ");
            }
            sbSql.AppendLine("ORDER BY A.NAME");

            // A new table on every call, so DataRows referenced by the old grid rows are no longer
            // in dtModifierEntity.
            dtModifierEntity = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSql.ToString(), dtModifierEntity))
            {
                DrawModifierEntity();
            }
        }

        /// <summary>
        /// Rebuilds the entity grid from dtModifierEntity and strikes out hidden rows. It ends with
        /// no row selected, which puts Save on the insert path until a row is clicked.
        /// </summary>
        private void DrawModifierEntity()
        {
            grdModifierEntity.Rows.Count = 1;
            // rowCnt tracks the grid row index separately from i, because rows that are skipped do
            // not add a grid row. It starts at 1, after the header.
            int rowCnt = 1;
            for (int i = 0; i < dtModifierEntity.Rows.Count; i++)
            {
                // With "show all" off, the query already drops hidden rows. This test keeps the
                // grid consistent with the check box either way.
                if (chkShowAll.Checked || dtModifierEntity.Rows[i]["HIDE"].ToString() != "1")
                {
                    Row rowValue = grdModifierEntity.Rows.Add();
                    // The hide flag is held as a bool in column 0. Later code tests it through
                    // ToString() == "True".
                    rowValue[0] = dtModifierEntity.Rows[i]["HIDE"].ToString() == "1" ? true : false;
                    rowValue[1] = dtModifierEntity.Rows[i]["NAME"].ToString();
                    // The click, save and hide paths reach the entity's data only through this
                    // reference.
                    rowValue.UserData = dtModifierEntity.Rows[i];

                    CellRange range = new CellRange();
                    if (rowValue[0].ToString() == "True")
                    {
                        // The strikeout style covers every non-fixed column of a hidden row.
                        range = grdModifierEntity.GetCellRange(rowCnt, grdModifierEntity.Cols.Fixed, rowCnt, grdModifierEntity.Cols.Count - 1); range.Style = m_hideStyle;
                    }

                    rowCnt++;
                }
            }
            // With no selected row, btnSaveEntity_MouseClick inserts and
            // btnDeleteEntity_MouseClick returns at once.
            grdModifierEntity.Row = -1;
        }

        /// <summary>
        /// Fills the detail cache. The INNER JOIN drops details whose type is hidden or not under
        /// header MA, so those never show as checked in the type grid. NAME comes from BAS_D, which
        /// is why AfterEdit can match a detail row by the name shown in grid column 1.
        /// </summary>
        private void LoadModifierEntityAdditionalData()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK");
            sbQuery.AppendLine("     , PRICE, DINEIN, TAKEOUT, DELIVERY, IVCONVERT, NAME");
            sbQuery.AppendLine("  FROM MODIFIER_ENTITY_ADDITIONAL AS MEA");
            sbQuery.AppendLine(" INNER JOIN (");
            sbQuery.AppendLine("SELECT (BASH_CODE + CONVERT(CHAR(3), BASD_CODE)) AS CODE");
            sbQuery.AppendLine("     , NAME");
            sbQuery.AppendLine("  FROM BAS_D");
            sbQuery.AppendLine(" WHERE BASH_CODE = 'MA'");
            sbQuery.AppendLine("   AND HIDE = '0'");
            sbQuery.AppendLine(") AS BASD ON MEA.ADDITIONAL_CODE = BASD.CODE");
            // The sentinel entity is left out here too, so its details are never loaded into the
            // cache.
            sbQuery.AppendLine(" WHERE MODIFIER_ECODE != '999999'");
            // This cache is filtered in memory by CheckAdditionalType and AfterEdit, so it must be
            // reloaded after every save or hide.
            sbQuery.AppendLine("ORDER BY MODIFIER_ECODE, NAME");

            dtModifierEntityAdditional = new DataTable();
            // A failure throws so that the caller's catch reports the refresh error.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dtModifierEntityAdditional) == false)
            {
                // The exception carries no message, and the caller's catch picks which message box
                // to show.
                throw new Exception();
            }
        }

        /// <summary>
        /// 修飾語 大分類 中分類取得
        /// </summary>
        private void LoadModifierBaseData()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT MODIFIER_HCODE, MODIFIER_ECODE");
            sbQuery.AppendLine("  FROM MODIFIER_D");
            sbQuery.AppendLine(" WHERE MODIFIER_HCODE != '9999'");

            dtModifierBase = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dtModifierBase) == false)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// The navigation handlers call this before they open the next screen.
        /// </summary>
        private void btnClose_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the editor for a new entity. It also runs with null arguments after every
        /// successful save or hide, which is what returns the screen to its empty state.
        /// </summary>
        private void btnNewEntity_MouseClick(object sender, MouseEventArgs e)
        {
            // With no row selected, Save takes the insert path, because Row < 1 means a new
            // entity.
            grdModifierEntity.Row = -1;
            // Reloading the add-on types resets every check, price and UserData back to the type
            // rows.
            LoadModifierAdditionalType();
            txtModifierEntityName.Text = string.Empty;
            txtKitchenAlias.Text = string.Empty;
            txtInventoryUnit.Text = string.Empty;
            // A null Tag makes both save paths store 999999 as ITEM_CODE.
            txtInventoryUnit.Tag = null;
            // An empty value selects the blank first row of the combo list.
            cboDefaultAdditionalItem.SelectedValue = "";
            txtModifierEntityName.Focus();
        }

        /// <summary>
        /// Only reloads the add-on types, which also clears every check in the type grid.
        /// </summary>
        private void InitChecked_AdditionalType()
        {
            LoadModifierAdditionalType();
        }

        /// <summary>
        /// 入力された修飾語名が存在するかチェック
        /// </summary>
        /// <returns></returns>
        private bool ExistsName()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT COUNT(*)");
            sbSql.AppendLine("  FROM MODIFIER_ENTITY A");
            sbSql.AppendLine("  LEFT OUTER JOIN ITEM B");
            sbSql.AppendLine("    ON A.ITEM_CODE = B.ITEM_CODE");
            sbSql.AppendLine("WHERE NAME = @name ");

            SqlCommand sqlCmd = new SqlCommand();
            // When editing, the current entity is excluded so that saving it under its own name is
            // not reported as a duplicate.
            if (grdModifierEntity.Row > 0)
            {
                // UserData is the entity's DataRow set by DrawModifierEntity, so the code comes
                // from the table that was current when the grid was drawn.
                DataRow dr = grdModifierEntity.Rows[grdModifierEntity.Row].UserData as DataRow;
                sbSql.AppendLine("  AND MODIFIER_ECODE <> @modifierECode ");
                sqlCmd.Parameters.AddWithValue("@modifierECode", dr["MODIFIER_ECODE"].ToString());
            }

            // The name is compared trimmed, the same as it is saved.
            sqlCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtModifierEntityName.Text.Trim();    // 修飾語名
            sqlCmd.CommandText = sbSql.ToString();

            // This overload of SelectQuery takes the command and returns a single value, unlike
            // the DataTable overload used by the loaders.
            int count = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(sqlCmd));
            if (count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the name, rejects a duplicate, and only then chooses between insert and update.
        /// No data is written when either check fails.
        /// </summary>
        private void btnSaveEntity_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves focus off the text boxes and grids before their values are read.
            btnSaveEntity.Focus();

            // A name that is blank after trimming shows message 1301 and puts the cursor back in
            // the name box.
            if (txtModifierEntityName.Text.Trim() == string.Empty)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    f_message.ShowDialog();
                }
                txtModifierEntityName.Focus();
                return;
            }
            // Duplicate names are rejected for both insert and update before anything is written.
            if (ExistsName())
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                {
                    f_message.ShowDialog();
                }
                return;
            }

            // Row 0 is the header and negative values mean no selection, so either case creates a
            // new entity.
            if (grdModifierEntity.Row < 1)
            {
                InsertModifierEntity();
            }
            else
            {
                UpdateModifierEntity();
            }
        }

        /// <summary>
        /// 修飾語エンティティ登録・修正
        /// </summary>
        private void UpdateModifierEntity()
        {
            DataRow drSelected = grdModifierEntity.Rows[grdModifierEntity.Row].UserData as DataRow;
            // As on insert, 999999 stands for "no inventory item linked".
            string strInvCode = "999999";
            if (txtInventoryUnit.Tag != null)
            {
                strInvCode = txtInventoryUnit.Tag.ToString();
            }

            SqlCommand sqlCmd = new SqlCommand();
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("-- MODIFIER_ENTITY");
            // @name and @name2 are added after the loop. Parameters bind by name, so the order in
            // which they are added does not matter.
            sbSql.AppendLine("UPDATE MODIFIER_ENTITY SET NAME = @name ");
            sbSql.AppendLine("  , ITEM_CODE = @itemCode ");
            sbSql.AppendLine("  , DEFAULT_MODIFIER = @defaultModifier ");
            sbSql.AppendLine("  , NAME2 = @name2 ");
            sbSql.AppendLine("WHERE MODIFIER_ECODE = @modifierECode ");
            sbSql.AppendLine("");
            sqlCmd.Parameters.AddWithValue("@itemCode", strInvCode);
            // The value is taken straight from SelectedValue, unlike insert, which maps the blank
            // placeholder by index.
            sqlCmd.Parameters.AddWithValue("@defaultModifier", Convert.ToString(cboDefaultAdditionalItem.SelectedValue));
            sqlCmd.Parameters.AddWithValue("@modifierECode", drSelected["MODIFIER_ECODE"].ToString());

            // Row indexes are reused as parameter suffixes so each row's statement in the one
            // batch binds its own values. Row 0 is the header.
            for (int i = 1; i < grdAdditionalType.Rows.Count; i++)
            {
                // This is either an add-on type row from dtModifierAdditional or a cached detail
                // row. Both tables carry an ADDITIONAL_CODE column, so the code is read the same
                // way either way.
                DataRow drAdditionl = grdAdditionalType.Rows[i].UserData as DataRow;
                string strCheck = "0";
                if (Convert.ToBoolean(grdAdditionalType.Rows[i][0]))
                {
                    strCheck = "1";
                }
                // Column 6 holds a formatted number such as "1.50", which is parsed back into a
                // double (1.5) for IVCONVERT.
                double dConvert = Convert.ToDouble(grdAdditionalType.Rows[i][6]);
                sqlCmd.Parameters.AddWithValue("@check" + i, strCheck);
                sqlCmd.Parameters.AddWithValue("@additionalCode" + i, drAdditionl["ADDITIONAL_CODE"].ToString());
                sqlCmd.Parameters.AddWithValue("@ivconvert" + i, dConvert);
                // Existence is checked per row against the database before the batch runs. A row
                // decides between UPDATE and INSERT, so add-on types added after this entity was
                // created get a fresh detail row.
                if (ExistAdditionalItem(drSelected["MODIFIER_ECODE"].ToString(), drAdditionl["ADDITIONAL_CODE"].ToString()))
                {
                    sbSql.AppendLine("-- MODIFIER_ENTITY_ADDITIONAL UPDATE");
                    sbSql.AppendLine("UPDATE MODIFIER_ENTITY_ADDITIONAL");
                    sbSql.AppendLine(string.Format("SET DSPCHK = @check{0}", i));
                    sbSql.AppendLine(string.Format(", PRICE = @price{0}", i));
                    sbSql.AppendLine(string.Format(", DINEIN = @dinein{0}", i));
                    sbSql.AppendLine(string.Format(", TAKEOUT = @takeout{0}", i));
                    sbSql.AppendLine(string.Format(", DELIVERY = @delivery{0}", i));
                    sbSql.AppendLine(string.Format(", IVCONVERT = @ivconvert{0}", i));
                    sbSql.AppendLine(string.Format(" WHERE MODIFIER_ECODE = @modifierECode AND ADDITIONAL_CODE = @additionalCode{0}", i));
                    sbSql.AppendLine("");
                    // Prices come from the row's UserData. CheckAdditionalType swapped that for
                    // the stored detail row, and AfterEdit writes edits into it. A blank value is
                    // sent as the formatted zero.
                    sqlCmd.Parameters.AddWithValue("@price" + i, (drAdditionl["PRICE"].ToString() == "") ? 0.ToString(m_strFormat) : drAdditionl["PRICE"].ToString());
                    sqlCmd.Parameters.AddWithValue("@dinein" + i, (drAdditionl["DINEIN"].ToString() == "") ? 0.ToString(m_strFormat) : drAdditionl["DINEIN"].ToString());
                    sqlCmd.Parameters.AddWithValue("@takeout" + i, (drAdditionl["TAKEOUT"].ToString() == "") ? 0.ToString(m_strFormat) : drAdditionl["TAKEOUT"].ToString());
                    sqlCmd.Parameters.AddWithValue("@delivery" + i, (drAdditionl["DELIVERY"].ToString() == "") ? 0.ToString(m_strFormat) : drAdditionl["DELIVERY"].ToString());
                }
                else
                {
                    sbSql.AppendLine("-- MODIFIER_ENTITY_ADDITIONAL INSERT");
                    sbSql.AppendLine("INSERT INTO MODIFIER_ENTITY_ADDITIONAL");
                    sbSql.AppendLine(" (MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT, DELIVERY, COST, QTY, UNIT, IVCONVERT) ");
                    sbSql.AppendLine("VALUES (@modifierECode");
                    sbSql.AppendLine(string.Format("       , @additionalCode{0}", i));
                    sbSql.AppendLine(string.Format("       , @check{0}", i));
                    // A newly linked type starts with zero for PRICE, DINEIN, TAKEOUT, DELIVERY,
                    // COST and QTY, and a NULL UNIT. Only the check and the conversion come from
                    // the grid.
                    sbSql.AppendLine(string.Format("       , '{0}'", 0.ToString(m_strFormat)));
                    sbSql.AppendLine(string.Format("       , '{0}'", 0.ToString(m_strFormat)));
                    sbSql.AppendLine(string.Format("       , '{0}'", 0.ToString(m_strFormat)));
                    sbSql.AppendLine(string.Format("       , '{0}'", 0.ToString(m_strFormat)));
                    sbSql.AppendLine(string.Format("       , '{0}'", 0.ToString(m_strFormat)));
                    sbSql.AppendLine(string.Format("       , '{0}'", 0.ToString(m_strFormat)));
                    sbSql.AppendLine(string.Format("       , NULL", new object[] { }));
                    sbSql.AppendLine(string.Format("       , @ivconvert{0})", i));
                    sbSql.AppendLine("");
                }
            }

            // Both names are trimmed the same way as on insert and in ExistsName.
            sqlCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtModifierEntityName.Text.Trim();
            sqlCmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = txtKitchenAlias.Text.Trim();
            sqlCmd.CommandText = sbSql.ToString();

            // After a successful write, everything is reloaded before drawing. The entity is then
            // cleared back to the new state, so the editor never keeps stale UserData rows.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCmd))
            {
                try
                {
                    // All four tables are reloaded before anything is drawn, so the grids never
                    // mix rows from old and new tables.
                    LoadModifierEntityData();
                    LoadModifierBaseData();
                    LoadModifierEntityAdditionalData();
                    LoadModifierAdditionalType();
                    // LoadModifierEntityData already draws on success, so this repeats the draw
                    // from the same table.
                    DrawModifierEntity();
                    btnNewEntity_MouseClick(null, null);
                    using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f_message.ShowDialog();
                    }
                }
                catch
                {
                    // Message 5433 means the write went through but a reload threw.
                    using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f_message.ShowDialog();
                    }
                }
            }
            else
            {
                // Message 5638 means ExecuteQuery reported failure, so nothing is reloaded and the
                // editor keeps its values.
                using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns true when at least one MODIFIER_ENTITY_ADDITIONAL row exists for the entity code
        /// and type code pair. UpdateModifierEntity calls it once per type row, so each save makes
        /// one extra round trip per row. The count comes back as a string from
        /// clsDBProcess.DBSelect and is parsed with Convert.ToInt32.
        /// </summary>
        private bool ExistAdditionalItem(string _ecode, string _additionalcode)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT COUNT(*) FROM MODIFIER_ENTITY_ADDITIONAL");
            // Single quotes are doubled because the values are placed directly into the SQL text.
            sbQuery.AppendLine(string.Format(" WHERE MODIFIER_ECODE = '{0}'", _ecode.Replace("'", "''")));
            sbQuery.AppendLine(string.Format("   AND ADDITIONAL_CODE = '{0}'", _additionalcode.Replace("'", "''")));

            string iResult = clsDBProcess.DBSelect(sbQuery.ToString(), true);
            if (Convert.ToInt32(iResult) > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates the entity and one detail row for every row of the type grid in a single batch,
        /// but only when at least one type is checked. The new code is computed inside the batch,
        /// so the program never needs to know it.
        /// </summary>
        private void InsertModifierEntity()
        {
            List<string> listQuery = new List<string>();
            StringBuilder sbSql = new StringBuilder();
            SqlCommand sqlCmd = new SqlCommand();
            // When no inventory item is linked, 999999 is stored as the item code.
            string strInvCode = "999999";
            if (txtInventoryUnit.Tag != null)
            {
                strInvCode = txtInventoryUnit.Tag.ToString();
            }

            // Stays empty when the combo is on its blank first entry or has no selection.
            string strDefaultAddition = string.Empty;
            // Index 0 is the blank placeholder row that the combo list always starts with, so
            // choosing it, or choosing nothing, stores an empty default.
            if (cboDefaultAdditionalItem.SelectedIndex > 0)
            {
                strDefaultAddition = cboDefaultAdditionalItem.SelectedValue.ToString();
            }

            // The whole batch runs as one command, so every detail INSERT below reuses the @ECODE
            // computed here for the new entity.
            sbSql.AppendLine("DECLARE @ECODE CHAR(6)");
            // The new code is the largest numeric code plus one, starting at 100000 when the table
            // holds none. The 999999 sentinel row is left out so it never becomes the maximum. For
            // example, existing codes 100000 to 100004 give 100005. The result is stored in a
            // CHAR(6) variable.
            sbSql.AppendLine("SELECT @ECODE = ISNULL(MAX(CONVERT(INT, MODIFIER_ECODE)), 99999) + 1");
            sbSql.AppendLine("  FROM MODIFIER_ENTITY");
            sbSql.AppendLine(" WHERE MODIFIER_ECODE != '999999'");
            sbSql.AppendLine("");
            sbSql.AppendLine("INSERT INTO MODIFIER_ENTITY (MODIFIER_ECODE, ITEM_CODE, NAME, HIDE, REG_EMPCODE, REG_DATE, DEFAULT_MODIFIER, NAME2) ");
            sbSql.AppendLine("VALUES (@ECODE, @itemCode, @name, '0', @empNo, GETDATE(), @defaultModifier, @name2) ");
            sbSql.AppendLine();
            sqlCmd.Parameters.AddWithValue("@itemCode", strInvCode);
            // The employee number from clsUtil.getempno is stored as REG_EMPCODE, and GETDATE() in
            // the SQL stamps REG_DATE.
            sqlCmd.Parameters.AddWithValue("@empNo", string.Format("{0}", clsUtil.getempno()));
            sqlCmd.Parameters.AddWithValue("@defaultModifier", strDefaultAddition);

            // Counts checked types so the whole insert can be refused when the count is zero.
            int iCheckCount = 0;

            // Starts at 1 to skip the grid's header row, and writes a detail row for every add-on
            // type whether or not it is checked.
            for (int i = 1; i < grdAdditionalType.Rows.Count; i++)
            {
                DataRow drAdditionl = grdAdditionalType.Rows[i].UserData as DataRow;
                string strCheck = "0";
                if (Convert.ToBoolean(grdAdditionalType.Rows[i][0]))
                {
                    strCheck = "1";
                    iCheckCount++;
                }
                // Same parse as in UpdateModifierEntity. For example, "0.00" becomes 0.0.
                double dConvert = Convert.ToDouble(grdAdditionalType.Rows[i][6]);

                sbSql.AppendLine("INSERT INTO MODIFIER_ENTITY_ADDITIONAL (MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT, DELIVERY, IVCONVERT) ");
                // Each row gets its own parameter names, suffixed with the grid row index, so
                // every INSERT in the single batch binds its own values. For example, row 3 uses
                // @additionalCode3 and @check3.
                sbSql.AppendLine(string.Format("VALUES (@ECODE, @additionalCode{0}, @check{0}, @price{0}, @dine{0}, @quick{0}, @delivery{0}, @ivconvert{0}) ", i));
                sbSql.AppendLine();
                sqlCmd.Parameters.AddWithValue("@additionalCode" + i, drAdditionl["ADDITIONAL_CODE"].ToString());
                sqlCmd.Parameters.AddWithValue("@check" + i, strCheck);
                // Unlike the other methods, which use column indexes, this reads the price cells
                // by column key.
                sqlCmd.Parameters.AddWithValue("@price" + i, Convert.ToString(grdAdditionalType.Rows[i]["PRICE"]));
                sqlCmd.Parameters.AddWithValue("@dine" + i, Convert.ToString(grdAdditionalType.Rows[i]["DINE"]));
                sqlCmd.Parameters.AddWithValue("@quick" + i, Convert.ToString(grdAdditionalType.Rows[i]["QUICK"]));
                sqlCmd.Parameters.AddWithValue("@delivery" + i, Convert.ToString(grdAdditionalType.Rows[i]["DELIVERY"]));
                sqlCmd.Parameters.AddWithValue("@ivconvert" + i, dConvert);
            }

            // At least one add-on type must be checked. Otherwise only the message is shown and
            // nothing is written.
            if (iCheckCount == 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("2054")))
                {
                    f_message.ShowDialog();
                }
            }
            else
            {
                // The name parameters are added only on the path that actually runs the command.
                sqlCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtModifierEntityName.Text.Trim();
                sqlCmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = txtKitchenAlias.Text.Trim();
                sqlCmd.CommandText = sbSql.ToString();

                // On success this follows the same reload, reset and message sequence as
                // UpdateModifierEntity.
                if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCmd))
                {
                    try
                    {
                        LoadModifierEntityData();
                        LoadModifierBaseData();
                        LoadModifierEntityAdditionalData();
                        LoadModifierAdditionalType();
                        DrawModifierEntity();
                        btnNewEntity_MouseClick(null, null);
                        using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                        {
                            f_message.ShowDialog();
                        }
                    }
                    catch
                    {
                        using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                        {
                            f_message.ShowDialog();
                        }
                    }
                }
                else
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        f_message.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Needs a real data row, because Row below 1 means no selection or the header. It hides
        /// the entity instead of deleting it.
        /// </summary>
        private void btnDeleteEntity_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdModifierEntity.Row < 1)
            {
                return;
            }

            HideModifierEntity(true);
        }

        // 非表示
        private void HideModifierEntity(bool hide)
        {
            DataRow dr = grdModifierEntity.Rows[grdModifierEntity.Row].UserData as DataRow;

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.AddWithValue("@modifierECode", dr["MODIFIER_ECODE"].ToString());

            StringBuilder sbSql = new StringBuilder();
            if (hide == true)
            {
                // Hiding cascades. MODIFIER_D rows are hidden and every menu-item link is turned
                // off. Unhiding sets all those links back on, regardless of their state before
                // hiding.
                sbSql.AppendLine("UPDATE MODIFIER_D SET HIDE = '1' WHERE MODIFIER_ECODE = @modifierECode");
                sbSql.AppendLine("UPDATE ITEM_MODIFIER_ADDITIONAL SET DSPCHK = '0' WHERE MODIFIER_ECODE = @modifierECode");
                sbSql.AppendLine("UPDATE MODIFIER_ENTITY SET HIDE = '1' WHERE MODIFIER_ECODE = @modifierECode");
            }
            else
            {
                sbSql.AppendLine("UPDATE MODIFIER_D SET HIDE = '0' WHERE MODIFIER_ECODE = @modifierECode");
                sbSql.AppendLine("UPDATE ITEM_MODIFIER_ADDITIONAL SET DSPCHK = '1' WHERE MODIFIER_ECODE = @modifierECode");
                sbSql.AppendLine("UPDATE MODIFIER_ENTITY SET HIDE = '0' WHERE MODIFIER_ECODE = @modifierECode");
            }
            sqlCmd.CommandText = sbSql.ToString();

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCmd))
            {
                try
                {
                    LoadModifierEntityData();
                    LoadModifierBaseData();
                    LoadModifierEntityAdditionalData();
                    // LoadModifierEntityData has already drawn the grid, so this redraws from the
                    // same table.
                    DrawModifierEntity();
                    // The type rows are redrawn from the cached table before it is reloaded, so
                    // selection-specific values are dropped.
                    DrawAdditionalType();
                    LoadModifierAdditionalType();
                    // Leaves no entity selected and an empty editor, so a hide or unhide always
                    // ends in the new-entity state.
                    btnNewEntity_MouseClick(null, null);
                    using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f_message.ShowDialog();
                    }
                }
                catch
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f_message.ShowDialog();
                    }
                }
            }
            else
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f_message = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Rebuilds the type grid with only the check and the name filled. The price and conversion
        /// cells are left blank until LoadModifierAdditionalType redraws them.
        /// </summary>
        private void DrawAdditionalType()
        {
            grdAdditionalType.Rows.Count = 1;

            for (int i = 0; i < dtModifierAdditional.Rows.Count; i++)
            {
                Row row = grdAdditionalType.Rows.Add();
                row[0] = false;
                row[1] = dtModifierAdditional.Rows[i]["NAME"].ToString();
                row.UserData = dtModifierAdditional.Rows[i];
            }

            grdAdditionalType.Row = -1;
        }

        /// <summary>
        /// Clicking column 0 toggles the hidden state right away. Clicking any other column loads
        /// that entity into the editor and the type grid.
        /// </summary>
        private void grdModifierEntity_Click(object sender, EventArgs e)
        {
            // Row -1 or lower means no row, but the header row 0 still passes this check.
            if (grdModifierEntity.Row < 0)
                return;

            // 非表示
            if (grdModifierEntity.ColSel == 0)
            {
                // The toggle writes to the database immediately and without asking for
                // confirmation. HideModifierEntity then reloads the grid and clears the editor.
                if (grdModifierEntity.Rows[grdModifierEntity.Row][0].ToString() == "True")
                {
                    grdModifierEntity.Rows[grdModifierEntity.Row][0] = false;
                    HideModifierEntity(false);
                }
                else
                {
                    grdModifierEntity.Rows[grdModifierEntity.Row][0] = true;
                    HideModifierEntity(true);
                }
                return;
            }

            // For the header row 0, UserData would not be a data row, so this path depends on the
            // click landing on a data row.
            DataRow drSelected = grdModifierEntity.Rows[grdModifierEntity.Row].UserData as DataRow;
            // The type grid must be filled from the cache first, because SetModifierEntityInfo
            // builds the default combo from its checked rows.
            CheckAdditionalType(drSelected["MODIFIER_ECODE"].ToString());
            SetModifierEntityInfo(drSelected);
            // Makes the entity grid the target of the up and down buttons.
            m_focus = 1;
        }

        /// <summary>
        /// Copies the selected entity into the editor. Tag always becomes the stored ITEM_CODE
        /// string, never null, so an update keeps the entity's stored code, including 999999,
        /// unless a new item is picked.
        /// </summary>
        private void SetModifierEntityInfo(DataRow selectedData)
        {
            txtModifierEntityName.Text = selectedData["NAME"].ToString();
            txtInventoryUnit.Text = selectedData["INVNAME"].ToString();
            txtInventoryUnit.Tag = selectedData["ITEM_CODE"].ToString();
            txtKitchenAlias.Text = selectedData["NAME2"].ToString();
            // The combo list is rebuilt from the current checks before SelectedValue is set, so
            // the stored default can be found in it.
            cboDefaultAdditionalItem_Click(null, null);
            cboDefaultAdditionalItem.SelectedValue = selectedData["DEFAULT_MODIFIER"].ToString();
        }

        /// <summary>
        /// Checks each type row against the detail cache for the given entity. A matching detail
        /// row becomes that row's UserData, and its values are written into the check, price and
        /// conversion cells.
        /// </summary>
        private void CheckAdditionalType(string modifierECode)
        {
            for (int i = 1; i < grdAdditionalType.Rows.Count; i++)
            {
                DataRow dr = grdAdditionalType.Rows[i].UserData as DataRow;

                string strAdditionalCode = dr["ADDITIONAL_CODE"].ToString();
                // The codes go into the filter text unescaped. This filter matches only rows
                // loaded at start-up or at the last refresh.
                DataRow[] arrDr = dtModifierEntityAdditional.Select(string.Format("MODIFIER_ECODE = '{0}' AND ADDITIONAL_CODE = '{1}'", modifierECode, strAdditionalCode));
                // Only the first match is used. An entity and type code pair is expected to appear
                // at most once in the cache.
                if (arrDr.Length > 0)
                {
                    // From now on, edits to this row go into the cached detail row, which is what
                    // UpdateModifierEntity reads prices from.
                    grdAdditionalType.Rows[i].UserData = arrDr[0];

                    if (arrDr[0]["DSPCHK"].ToString() == "1")
                    {
                        grdAdditionalType.Rows[i][0] = true;
                    }
                    else
                    {
                        grdAdditionalType.Rows[i][0] = false;
                    }
                    // Each stored value is parsed with clsUtil.str2float and re-formatted, so
                    // values appear in the same format as the zeros, for example "0.00".
                    grdAdditionalType.Rows[i][2] = clsUtil.str2float(arrDr[0]["PRICE"].ToString(), false).ToString(m_strFormat);    // "0.00"
                    grdAdditionalType.Rows[i][3] = clsUtil.str2float(arrDr[0]["DINEIN"].ToString(), false).ToString(m_strFormat);   // "0.00"
                    grdAdditionalType.Rows[i][4] = clsUtil.str2float(arrDr[0]["TAKEOUT"].ToString(), false).ToString(m_strFormat);  // "0.00"
                    grdAdditionalType.Rows[i][5] = clsUtil.str2float(arrDr[0]["DELIVERY"].ToString(), false).ToString(m_strFormat); // "0.00"
                    grdAdditionalType.Rows[i][6] = clsUtil.str2float(arrDr[0]["IVCONVERT"].ToString(), false).ToString(m_strFormat);   // "0.00"
                }
                else
                {
                    // With no stored detail, the type is shown unchecked and its conversion is
                    // reset. The price columns keep whatever values they already held.
                    grdAdditionalType.Rows[i][0] = false;
                    grdAdditionalType.Rows[i][6] = 0.ToString(m_strFormat);     //"0.00"
                }
            }
        }

        /// <summary>
        /// Opens the item picker modally. No clears the linked item, Yes takes the picked name and
        /// code, and any other result leaves the current link unchanged.
        /// </summary>
        private void btnInventoryName_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_MODIFIER_RECIPE_N frm = new F_SET_MODIFIER_RECIPE_N())
            {
                DialogResult dialog = frm.ShowDialog();
                if (dialog == DialogResult.No)
                {
                    txtInventoryUnit.Text = string.Empty;
                    txtInventoryUnit.Tag = null;
                }
                else if (dialog == DialogResult.Yes)
                {
                    txtInventoryUnit.Text = frm.GetName();
                    txtInventoryUnit.Tag = frm.GetCode();
                }
            }
        }

        /// <summary>
        /// Builds the default-type list from the rows checked in the type grid and then selects
        /// defaultItem. The list is the same one cboDefaultAdditionalItem_Click builds, plus the
        /// selection.
        /// </summary>
        private void setComboBox(string defaultItem)
        {
            DataTable dtDisplayData = new DataTable();
            dtDisplayData.Columns.Add("ADDITIONAL_CODE");
            dtDisplayData.Columns.Add("NAME");
            // The blank first row lets "no default" be chosen. It is index 0, which
            // InsertModifierEntity treats as empty.
            dtDisplayData.Rows.Add("", "");
            for (int i = 1; i < grdAdditionalType.Rows.Count; i++)
            {
                // Column 0 holds a bool, so its ToString() is "True" or "False", which
                // Convert.ToBoolean parses back.
                if (Convert.ToBoolean(grdAdditionalType.Rows[i][0].ToString()))
                {
                    DataRow dr = grdAdditionalType.Rows[i].UserData as DataRow;
                    dtDisplayData.Rows.Add(dr["ADDITIONAL_CODE"].ToString(), dr["NAME"].ToString());
                }
            }
            // Setting ValueMember and DisplayMember after DataSource binds the list by
            // ADDITIONAL_CODE and shows NAME.
            cboDefaultAdditionalItem.DataSource = dtDisplayData;
            cboDefaultAdditionalItem.ValueMember = "ADDITIONAL_CODE";
            cboDefaultAdditionalItem.DisplayMember = "NAME";
            cboDefaultAdditionalItem.SelectedValue = defaultItem;
        }

        /// <summary>
        /// Runs after a cell edit in the type grid is committed. It copies the new value into the
        /// cached detail row that matches the selected entity and the edited type, and that row is
        /// what UpdateModifierEntity later reads prices from.
        /// </summary>
        private void grdAdditionalType_AfterEdit(object sender, RowColEventArgs e)
        {
            // Row -1, the state after New or a reload, means no entity is selected, so there is
            // nothing to write to.
            if (grdModifierEntity.Row < 0)
                return;

            DataRow drChange = grdModifierEntity.Rows[grdModifierEntity.Row].UserData as DataRow;
            // The detail row is found by entity code and type name. If the cache holds no match,
            // for example for a type with no stored detail, edits go to a detached scratch row.
            DataRow[] arrApply = dtModifierEntityAdditional.Select(string.Format("MODIFIER_ECODE = '{0}' AND NAME = '{1}'", drChange["MODIFIER_ECODE"], grdAdditionalType.Rows[e.Row][1].ToString().Replace("'", "''")), "NAME");
            // A row from NewRow() is never added to the table, so any edit written to it is lost
            // after this handler returns.
            DataRow drApply = arrApply.Length > 0 ? arrApply[0] : dtModifierEntityAdditional.NewRow();

            switch (e.Col)
            {
                case 0:
                    // A check change rebuilds the default list so that only checked types can be
                    // chosen, keeping the stored default when it is still present.
                    drApply["DSPCHK"] = grdAdditionalType.GetData(e.Row, e.Col);
                    cboDefaultAdditionalItem_Click(null, null);
                    // The stored default comes from the entity row loaded at the last refresh, not
                    // from whatever the combo currently shows.
                    setComboBox(drChange["DEFAULT_MODIFIER"].ToString());
                    break;

                case 2:
                    drApply["PRICE"] = grdAdditionalType.GetData(e.Row, e.Col);
                    break;

                case 3:
                    drApply["DINEIN"] = grdAdditionalType.GetData(e.Row, e.Col);
                    break;

                case 4:
                    drApply["TAKEOUT"] = grdAdditionalType.GetData(e.Row, e.Col);
                    break;

                case 5:
                    drApply["DELIVERY"] = grdAdditionalType.GetData(e.Row, e.Col);
                    break;

                case 6:
                    drApply["IVCONVERT"] = grdAdditionalType.GetData(e.Row, e.Col);
                    break;
            }
            // An edit makes the type grid the target of the up and down buttons.
            m_focus = 2;
        }

        /// <summary>
        /// Opens the normal on-screen keyboard through clsConfig.RunOSK.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.Normal);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_focus == 1)
            {
                // Scrolls three rows on whichever grid was last clicked: 1 is the entity list, 2
                // the type grid.
                grdModifierEntity.TopRow -= 3;
            }
            else if (m_focus == 2)
            {
                grdAdditionalType.TopRow -= 3;
            }
        }

        /// <summary>
        /// Same as btnUp_MouseClick, but moves the top visible row down by three.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_focus == 1)
            {
                grdModifierEntity.TopRow += 3;
            }
            else if (m_focus == 2)
            {
                grdAdditionalType.TopRow += 3;
            }
        }

        /// <summary>
        /// Toggles the check of the clicked type row when column 0 is clicked. A click on the
        /// header or with no current row only changes m_focus.
        /// </summary>
        private void grdAdditionalType_Click(object sender, EventArgs e)
        {
            // Any click on the type grid makes it the target of the up and down buttons, even a
            // click on the header.
            m_focus = 2;

            if (grdAdditionalType.Row < 1)
                return;

            if (grdAdditionalType.ColSel == 0)
            {
                // Column 0 toggles on click without raising AfterEdit, so the cached detail row is
                // not updated by this path.
                if (grdAdditionalType.Rows[grdAdditionalType.Row][0].ToString() == "True")
                {
                    grdAdditionalType.Rows[grdAdditionalType.Row][0] = false;
                }
                else
                {
                    grdAdditionalType.Rows[grdAdditionalType.Row][0] = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the combo list from the currently checked types each time the combo is clicked.
        /// It does not restore a selection, so callers that need a particular default set
        /// SelectedValue afterwards.
        /// </summary>
        private void cboDefaultAdditionalItem_Click(object sender, EventArgs e)
        {
            DataTable dtDisplayData = new DataTable();
            dtDisplayData.Columns.Add("ADDITIONAL_CODE");
            dtDisplayData.Columns.Add("NAME");
            dtDisplayData.Rows.Add("", "");
            for (int i = 1; i < grdAdditionalType.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grdAdditionalType.Rows[i][0].ToString()))
                {
                    DataRow dr = grdAdditionalType.Rows[i].UserData as DataRow;
                    dtDisplayData.Rows.Add(dr["ADDITIONAL_CODE"].ToString(), dr["NAME"].ToString());
                }
            }
            cboDefaultAdditionalItem.DataSource = dtDisplayData;
            cboDefaultAdditionalItem.ValueMember = "ADDITIONAL_CODE";
            cboDefaultAdditionalItem.DisplayMember = "NAME";
        }

        /// <summary>
        /// The redraw clears the entity selection but keeps the editor fields, so a Save that
        /// follows takes the insert path.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadModifierEntityData();
        }

        /// <summary>
        /// Closes this screen before opening the add-on type screen, and passes that screen's
        /// DialogResult on as its own.
        /// </summary>
        private void btnAdditionalItemSetting_MouseClick(object sender, MouseEventArgs e)
        {
            // This screen closes first, then opens the chosen screen modally and passes on its
            // result to the caller.
            btnClose_MouseClick(null, null);
            using (F_SET_MODIFIER_ADDITIONALTYPE_N frm = new F_SET_MODIFIER_ADDITIONALTYPE_N())
            {
                frm.ShowDialog();
                this.DialogResult = frm.DialogResult;
            }
        }

        private void btnModifierGroupSetting_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);
            using (F_SET_MODIFIER_GROUP_N frm = new F_SET_MODIFIER_GROUP_N())
            {
                frm.ShowDialog();
                this.DialogResult = frm.DialogResult;
            }
        }

        /// <summary>
        /// Opens a new instance of this same screen. The designer disables its button.
        /// </summary>
        private void btnModifierItemSetting_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);
            using (F_SET_MODIFIER_ITEM_N frm = new F_SET_MODIFIER_ITEM_N())
            {
                frm.ShowDialog();
                this.DialogResult = frm.DialogResult;
            }
        }

        private void btnApplyModifierItem_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);
            using (F_SET_MODIFIER_APPLY_N frm = new F_SET_MODIFIER_APPLY_N())
            {
                frm.ShowDialog();
                this.DialogResult = frm.DialogResult;
            }
        }

        /// <summary>
        /// Opens nothing itself.
        /// </summary>
        private void btnModifierSettingByMenu_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);

            // Returns OK to the caller, which decides what to open next.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose only calls
        /// the base implementation.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column layouts and styles of both grids come from the resource
        /// strings assigned to ColumnInfo and StyleInfo. Turning off editing on column 0 of the
        /// type grid leaves the check to grdAdditionalType_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MODIFIER_ITEM_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkShowAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtKitchenAlias = new System.Windows.Forms.TextBox();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.btnModifierSettingByMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboDefaultAdditionalItem = new ZENMETOR.Util.POSComboBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lblDefaultAdditionalItem = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.btnAdditionalItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnApplyModifierItem = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierGroupSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDeleteEntity = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSaveEntity = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNewEntity = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.txtInventoryUnit = new ZENMETOR.Util.POSMaskEdit();
            this.btnInventoryName = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtModifierEntityName = new System.Windows.Forms.TextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.grdModifierEntity = new ZENMETOR.Util.POSGrid();
            this.grdAdditionalType = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierEntity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdditionalType)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(477, 32);
            this.label1.TabIndex = 446;
            this.label1.Tag = "1567";
            this.label1.Text = "Modifier Item";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.chkShowAll);
            this.pnlCenter.Controls.Add(this.txtKitchenAlias);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.btnModifierSettingByMenu);
            this.pnlCenter.Controls.Add(this.cboDefaultAdditionalItem);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.lblDefaultAdditionalItem);
            this.pnlCenter.Controls.Add(this.label14);
            this.pnlCenter.Controls.Add(this.label15);
            this.pnlCenter.Controls.Add(this.btnAdditionalItemSetting);
            this.pnlCenter.Controls.Add(this.btnApplyModifierItem);
            this.pnlCenter.Controls.Add(this.btnModifierItemSetting);
            this.pnlCenter.Controls.Add(this.btnModifierGroupSetting);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDeleteEntity);
            this.pnlCenter.Controls.Add(this.btnSaveEntity);
            this.pnlCenter.Controls.Add(this.btnNewEntity);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.txtInventoryUnit);
            this.pnlCenter.Controls.Add(this.btnInventoryName);
            this.pnlCenter.Controls.Add(this.txtModifierEntityName);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.grdModifierEntity);
            this.pnlCenter.Controls.Add(this.grdAdditionalType);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 447;
            // 
            // chkShowAll
            // 
            this.chkShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAll.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAll.Checked = false;
            this.chkShowAll.CheckedBackgroundImage = null;
            this.chkShowAll.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAll.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkShowAll.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAll.Icon = NResource.ChkBtn_off;
            this.chkShowAll.LanguageID = "1097";
            this.chkShowAll.Location = new System.Drawing.Point(17, 107);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(297, 29);
            this.chkShowAll.TabIndex = 20083;
            this.chkShowAll.TagEx = null;
            this.chkShowAll.Text = "Show All List";
            this.chkShowAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // txtKitchenAlias
            // 
            this.txtKitchenAlias.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKitchenAlias.Location = new System.Drawing.Point(513, 130);
            this.txtKitchenAlias.Name = "txtKitchenAlias";
            this.txtKitchenAlias.Size = new System.Drawing.Size(357, 30);
            this.txtKitchenAlias.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(339, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 20081;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(346, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(210, 21);
            this.label8.TabIndex = 20080;
            this.label8.Tag = "2051";
            this.label8.Text = "Kitchen Alias";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModifierSettingByMenu
            // 
            this.btnModifierSettingByMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierSettingByMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.BackgroundImage")));
            this.btnModifierSettingByMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierSettingByMenu.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierSettingByMenu.DisableImage = null;
            this.btnModifierSettingByMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierSettingByMenu.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierSettingByMenu.LanguageID = "5818";
            this.btnModifierSettingByMenu.Location = new System.Drawing.Point(802, 37);
            this.btnModifierSettingByMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierSettingByMenu.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.MouseDownImage")));
            this.btnModifierSettingByMenu.Name = "btnModifierSettingByMenu";
            this.btnModifierSettingByMenu.Size = new System.Drawing.Size(187, 51);
            this.btnModifierSettingByMenu.TabIndex = 20079;
            this.btnModifierSettingByMenu.Text = "Apply Modifier To Menu";
            this.btnModifierSettingByMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifierSettingByMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnModifierSettingByMenu_MouseClick);
            // 
            // cboDefaultAdditionalItem
            // 
            this.cboDefaultAdditionalItem.BackColor = System.Drawing.Color.White;
            this.cboDefaultAdditionalItem.CODE = "";
            this.cboDefaultAdditionalItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultAdditionalItem.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cboDefaultAdditionalItem.ForeColor = System.Drawing.Color.Black;
            this.cboDefaultAdditionalItem.FormatString = "D";
            this.cboDefaultAdditionalItem.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboDefaultAdditionalItem.Location = new System.Drawing.Point(513, 196);
            this.cboDefaultAdditionalItem.Name = "cboDefaultAdditionalItem";
            this.cboDefaultAdditionalItem.Size = new System.Drawing.Size(357, 30);
            this.cboDefaultAdditionalItem.SQL = "";
            this.cboDefaultAdditionalItem.TabIndex = 3;
            this.cboDefaultAdditionalItem.Click += new System.EventHandler(this.cboDefaultAdditionalItem_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(339, 210);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20077;
            // 
            // lblDefaultAdditionalItem
            // 
            this.lblDefaultAdditionalItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultAdditionalItem.ForeColor = System.Drawing.Color.Navy;
            this.lblDefaultAdditionalItem.Location = new System.Drawing.Point(346, 202);
            this.lblDefaultAdditionalItem.Name = "lblDefaultAdditionalItem";
            this.lblDefaultAdditionalItem.Size = new System.Drawing.Size(161, 21);
            this.lblDefaultAdditionalItem.TabIndex = 20076;
            this.lblDefaultAdditionalItem.Tag = "5949";
            this.lblDefaultAdditionalItem.Text = "Default Additional Item";
            this.lblDefaultAdditionalItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(12, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 20074;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(19, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(203, 21);
            this.label15.TabIndex = 20073;
            this.label15.Tag = "1572";
            this.label15.Text = "Modifier Setting";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdditionalItemSetting
            // 
            this.btnAdditionalItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnAdditionalItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.BackgroundImage")));
            this.btnAdditionalItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdditionalItemSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnAdditionalItemSetting.DisableImage = null;
            this.btnAdditionalItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdditionalItemSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnAdditionalItemSetting.LanguageID = "1215";
            this.btnAdditionalItemSetting.Location = new System.Drawing.Point(22, 37);
            this.btnAdditionalItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.MouseDownImage")));
            this.btnAdditionalItemSetting.Name = "btnAdditionalItemSetting";
            this.btnAdditionalItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnAdditionalItemSetting.TabIndex = 20069;
            this.btnAdditionalItemSetting.Text = "Modifier";
            this.btnAdditionalItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdditionalItemSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAdditionalItemSetting_MouseClick);
            // 
            // btnApplyModifierItem
            // 
            this.btnApplyModifierItem.BackColor = System.Drawing.Color.Transparent;
            this.btnApplyModifierItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApplyModifierItem.BackgroundImage")));
            this.btnApplyModifierItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplyModifierItem.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnApplyModifierItem.DisableImage = null;
            this.btnApplyModifierItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyModifierItem.ForeColor = System.Drawing.Color.Navy;
            this.btnApplyModifierItem.LanguageID = "5816";
            this.btnApplyModifierItem.Location = new System.Drawing.Point(607, 37);
            this.btnApplyModifierItem.MouseDownForeColor = System.Drawing.Color.White;
            this.btnApplyModifierItem.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnApplyModifierItem.MouseDownImage")));
            this.btnApplyModifierItem.Name = "btnApplyModifierItem";
            this.btnApplyModifierItem.Size = new System.Drawing.Size(187, 51);
            this.btnApplyModifierItem.TabIndex = 20072;
            this.btnApplyModifierItem.Text = "Register Modifier Item";
            this.btnApplyModifierItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApplyModifierItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnApplyModifierItem_MouseClick);
            // 
            // btnModifierItemSetting
            // 
            this.btnModifierItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierItemSetting.BackgroundImage")));
            this.btnModifierItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierItemSetting.DisableForeColor = System.Drawing.Color.White;
            this.btnModifierItemSetting.DisableImage = null;
            this.btnModifierItemSetting.Enabled = false;
            this.btnModifierItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierItemSetting.ForeColor = System.Drawing.Color.White;
            this.btnModifierItemSetting.LanguageID = "1567";
            this.btnModifierItemSetting.Location = new System.Drawing.Point(412, 37);
            this.btnModifierItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierItemSetting.MouseDownImage")));
            this.btnModifierItemSetting.Name = "btnModifierItemSetting";
            this.btnModifierItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierItemSetting.TabIndex = 20070;
            this.btnModifierItemSetting.Text = "Modifier Item";
            this.btnModifierItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnModifierGroupSetting
            // 
            this.btnModifierGroupSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierGroupSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.BackgroundImage")));
            this.btnModifierGroupSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierGroupSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierGroupSetting.DisableImage = null;
            this.btnModifierGroupSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierGroupSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierGroupSetting.LanguageID = "1564";
            this.btnModifierGroupSetting.Location = new System.Drawing.Point(217, 37);
            this.btnModifierGroupSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierGroupSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.MouseDownImage")));
            this.btnModifierGroupSetting.Name = "btnModifierGroupSetting";
            this.btnModifierGroupSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierGroupSetting.TabIndex = 20071;
            this.btnModifierGroupSetting.Text = "Modifier Group";
            this.btnModifierGroupSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifierGroupSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnModifierGroupSetting_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(879, 300);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 20050;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(879, 231);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 20049;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnDeleteEntity
            // 
            this.btnDeleteEntity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeleteEntity.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteEntity.BackgroundImage = NResource._1btnON_116x58;
            this.btnDeleteEntity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteEntity.DisableForeColor = System.Drawing.Color.White;
            this.btnDeleteEntity.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeleteEntity.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDeleteEntity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeleteEntity.LanguageID = "1160";
            this.btnDeleteEntity.Location = new System.Drawing.Point(879, 633);
            this.btnDeleteEntity.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteEntity.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeleteEntity.Name = "btnDeleteEntity";
            this.btnDeleteEntity.Size = new System.Drawing.Size(116, 58);
            this.btnDeleteEntity.TabIndex = 20038;
            this.btnDeleteEntity.TabStop = false;
            this.btnDeleteEntity.Text = "Delete";
            this.btnDeleteEntity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteEntity.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeleteEntity_MouseClick);
            // 
            // btnSaveEntity
            // 
            this.btnSaveEntity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSaveEntity.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveEntity.BackgroundImage = NResource._1btnON_116x58;
            this.btnSaveEntity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveEntity.DisableForeColor = System.Drawing.Color.White;
            this.btnSaveEntity.DisableImage = NResource._1btnOFF_116x58;
            this.btnSaveEntity.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSaveEntity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSaveEntity.LanguageID = "1099";
            this.btnSaveEntity.Location = new System.Drawing.Point(879, 569);
            this.btnSaveEntity.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSaveEntity.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSaveEntity.Name = "btnSaveEntity";
            this.btnSaveEntity.Size = new System.Drawing.Size(116, 58);
            this.btnSaveEntity.TabIndex = 20037;
            this.btnSaveEntity.TabStop = false;
            this.btnSaveEntity.Text = "Save";
            this.btnSaveEntity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveEntity.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSaveEntity_MouseClick);
            // 
            // btnNewEntity
            // 
            this.btnNewEntity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNewEntity.BackColor = System.Drawing.Color.Transparent;
            this.btnNewEntity.BackgroundImage = NResource._1btnON_116x58;
            this.btnNewEntity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNewEntity.DisableForeColor = System.Drawing.Color.White;
            this.btnNewEntity.DisableImage = NResource._1btnOFF_116x58;
            this.btnNewEntity.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNewEntity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNewEntity.LanguageID = "1660";
            this.btnNewEntity.Location = new System.Drawing.Point(879, 505);
            this.btnNewEntity.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNewEntity.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNewEntity.Name = "btnNewEntity";
            this.btnNewEntity.Size = new System.Drawing.Size(116, 58);
            this.btnNewEntity.TabIndex = 20036;
            this.btnNewEntity.TabStop = false;
            this.btnNewEntity.Text = "New";
            this.btnNewEntity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewEntity.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNewEntity_MouseClick);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(339, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 20035;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(346, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(161, 21);
            this.label7.TabIndex = 20034;
            this.label7.Tag = "1024";
            this.label7.Text = "Inventory Item";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInventoryUnit
            // 
            this.txtInventoryUnit.BackColor = System.Drawing.Color.White;
            this.txtInventoryUnit.BASDCODE = "";
            this.txtInventoryUnit.CausesValidation = false;
            this.txtInventoryUnit.Enabled = false;
            this.txtInventoryUnit.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInventoryUnit.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtInventoryUnit.FORMATSTRING = null;
            this.txtInventoryUnit.HideSelection = false;
            this.txtInventoryUnit.Location = new System.Drawing.Point(513, 163);
            this.txtInventoryUnit.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtInventoryUnit.MaxLength = 18;
            this.txtInventoryUnit.Name = "txtInventoryUnit";
            this.txtInventoryUnit.NoEnter = false;
            this.txtInventoryUnit.ReadOnly = true;
            this.txtInventoryUnit.Size = new System.Drawing.Size(291, 30);
            this.txtInventoryUnit.TabIndex = 2;
            this.txtInventoryUnit.WordWrap = false;
            // 
            // btnInventoryName
            // 
            this.btnInventoryName.BackColor = System.Drawing.Color.Transparent;
            this.btnInventoryName.BackgroundImage = NResource.btnOn;
            this.btnInventoryName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInventoryName.DisableForeColor = System.Drawing.Color.White;
            this.btnInventoryName.DisableImage = NResource.btnOff;
            this.btnInventoryName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInventoryName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnInventoryName.LanguageID = "";
            this.btnInventoryName.Location = new System.Drawing.Point(810, 162);
            this.btnInventoryName.MouseDownForeColor = System.Drawing.Color.White;
            this.btnInventoryName.MouseDownImage = NResource.btnClick;
            this.btnInventoryName.Name = "btnInventoryName";
            this.btnInventoryName.Size = new System.Drawing.Size(60, 31);
            this.btnInventoryName.TabIndex = 20033;
            this.btnInventoryName.Tag = "";
            this.btnInventoryName.Text = "...";
            this.btnInventoryName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInventoryName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnInventoryName_MouseClick);
            // 
            // txtModifierEntityName
            // 
            this.txtModifierEntityName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModifierEntityName.Location = new System.Drawing.Point(513, 97);
            this.txtModifierEntityName.Name = "txtModifierEntityName";
            this.txtModifierEntityName.Size = new System.Drawing.Size(357, 30);
            this.txtModifierEntityName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.OrangeRed;
            this.label4.Location = new System.Drawing.Point(339, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 20030;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.Location = new System.Drawing.Point(346, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(161, 21);
            this.label5.TabIndex = 20029;
            this.label5.Tag = "1714";
            this.label5.Text = "Modifier Item Name";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdModifierEntity
            // 
            this.grdModifierEntity.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdModifierEntity.AllowEditing = false;
            this.grdModifierEntity.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdModifierEntity.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdModifierEntity.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdModifierEntity.BRightSearch = false;
            this.grdModifierEntity.ColumnInfo = resources.GetString("grdModifierEntity.ColumnInfo");
            this.grdModifierEntity.ExtendLastCol = true;
            this.grdModifierEntity.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdModifierEntity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdModifierEntity.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdModifierEntity.Location = new System.Drawing.Point(17, 145);
            this.grdModifierEntity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdModifierEntity.Name = "grdModifierEntity";
            this.grdModifierEntity.Rows.Count = 1;
            this.grdModifierEntity.Rows.DefaultSize = 18;
            this.grdModifierEntity.Rows.MinSize = 42;
            this.grdModifierEntity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdModifierEntity.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdModifierEntity.Size = new System.Drawing.Size(297, 546);
            this.grdModifierEntity.StyleInfo = resources.GetString("grdModifierEntity.StyleInfo");
            this.grdModifierEntity.TabIndex = 20027;
            this.grdModifierEntity.Tag = "1096|1567";
            this.grdModifierEntity.TagEx = null;
            this.grdModifierEntity.UseAutoSizeCol = false;
            this.grdModifierEntity.UserData2 = null;
            this.grdModifierEntity.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdModifierEntity.Click += new System.EventHandler(this.grdModifierEntity_Click);
            // 
            // grdAdditionalType
            // 
            this.grdAdditionalType.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdAdditionalType.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdAdditionalType.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdAdditionalType.BackColor = System.Drawing.Color.White;
            this.grdAdditionalType.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdAdditionalType.BRightSearch = false;
            this.grdAdditionalType.ColumnInfo = resources.GetString("grdAdditionalType.ColumnInfo");
            this.grdAdditionalType.Cols[0].AllowEditing = false; // grdAdditionalType_Click toggles the tick, not the grid's editor
            this.grdAdditionalType.ExtendLastCol = true;
            this.grdAdditionalType.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdAdditionalType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAdditionalType.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdAdditionalType.Location = new System.Drawing.Point(338, 231);
            this.grdAdditionalType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdAdditionalType.Name = "grdAdditionalType";
            this.grdAdditionalType.Rows.Count = 1;
            this.grdAdditionalType.Rows.DefaultSize = 18;
            this.grdAdditionalType.Rows.MinSize = 42;
            this.grdAdditionalType.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdAdditionalType.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdAdditionalType.Size = new System.Drawing.Size(532, 460);
            this.grdAdditionalType.StyleInfo = resources.GetString("grdAdditionalType.StyleInfo");
            this.grdAdditionalType.TabIndex = 20028;
            this.grdAdditionalType.Tag = "1217|1215|5807|1134|1135|1137|1150";
            this.grdAdditionalType.TagEx = null;
            this.grdAdditionalType.UseAutoSizeCol = false;
            this.grdAdditionalType.UserData2 = null;
            this.grdAdditionalType.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdAdditionalType.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdAdditionalType_AfterEdit);
            this.grdAdditionalType.Click += new System.EventHandler(this.grdAdditionalType_Click);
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
            this.btnClose.TabIndex = 444;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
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
            this.btnKeyboard.TabIndex = 448;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label10);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 448;
            // 
            // label10
            // 
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.Location = new System.Drawing.Point(963, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 43);
            this.label10.TabIndex = 205;
            // 
            // F_SET_MODIFIER_ITEM_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MODIFIER_ITEM_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MODIFIER_ITEM_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierEntity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdditionalType)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        /// <summary>
        /// Disabled and read-only. The picker sets its text to the item name and its Tag to the
        /// item code, and the save paths read the Tag.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtInventoryUnit;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnInventoryName;
        private System.Windows.Forms.TextBox txtModifierEntityName;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        /// <summary>
        /// The entity list is not editable. Column 0 holds the hidden flag, column 1 the name, and
        /// UserData the entity's DataRow.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdModifierEntity;
        /// <summary>
        /// Column 0 is the check, 1 the type name, 2 to 5 the prices and 6 the inventory
        /// conversion. Row 0 is the fixed header that every loop skips.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdAdditionalType;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteEntity;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSaveEntity;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNewEntity;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label15;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdditionalItemSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnApplyModifierItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierItemSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierGroupSetting;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lblDefaultAdditionalItem;
        /// <summary>
        /// A drop-down list that holds a blank entry followed by the checked types, with
        /// ADDITIONAL_CODE as its value.
        /// </summary>
        private ZENMETOR.Util.POSComboBox cboDefaultAdditionalItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierSettingByMenu;
        private System.Windows.Forms.TextBox txtKitchenAlias;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label8;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAll;
    }
}
