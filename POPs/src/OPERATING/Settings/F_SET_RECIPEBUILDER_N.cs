/*
 * A recipe editor for menu items. The user picks a category and then a menu item in grdItem (each
 * row shows how many recipe lines it has), picks a size in cboSize, and the item's recipe lines
 * for that size load into grdMenuRecipe. Inventory items, filtered by group and name in grdRecipe,
 * can be added to or removed from that grid, and saving rewrites ITEM_RECIPE for every size of the
 * item. recipeList mirrors the item codes in grdMenuRecipe to block duplicates, dtSizes feeds the
 * per-size save, and dtRecipeList caches the inventory query so name filtering needs no new query.
 * Excel buttons copy a template, export all recipes and import rows on background threads.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl.Buttons;
using C1.Win.C1Chart;
using System.Collections;
using System.Text;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENRAVEL.CustomControl;
using DorteRel;
using POPs.UTIL;
using Models.CSharp;
using Repositories = DorteRel.Repositories;


namespace POPs.OPERATING.Settings
{
    public partial class F_SET_RECIPEBUILDER_N : POSForm
    {
        /// <summary>
        /// Keys are the ITEM_CODE values of the rows in grdMenuRecipe, and the values are always
        /// empty strings. DrawSelectedItemRecipe rebuilds it, btnAddRecipe adds to it and
        /// btnRemoveRecipe removes from it. It stays null until a recipe has first been loaded, and
        /// btnAddRecipe does nothing while it is null.
        /// </summary>
        private Hashtable recipeList;
        /// <summary>
        /// Sizes of the selected menu item from LoadItemSizes, including the row whose SizeCode is
        /// empty. SaveItemRecipe writes one ITEM_RECIPE row per grid line for every row in this
        /// table, so it must be loaded by a grdItem click before saving.
        /// </summary>
        private DataTable dtSizes;

        /// <summary>
        /// InitializeComponent must run before the grid columns are touched. It also attaches the
        /// combo handlers, so binding the combos in LoadItemCategory and LoadRecipGroup can already
        /// load the item and inventory grids.
        /// </summary>
        public F_SET_RECIPEBUILDER_N()
        {
            m_strFormat = string.Empty;
            // Starts as an empty table so that filtering by inventory name has something to work
            // on before any group query has run.
            dtRecipeList = new DataTable();
            InitializeComponent();
            // getformat fills m_strFormat through ref. Column 1 of grdMenuRecipe holds the
            // quantity, as DrawSelectedItemRecipe shows.
            clsConfig.getformat("110", ref m_strFormat);
            grdMenuRecipe.Cols[1].Format = m_strFormat;

            // When this config value converts to false, column 2 (the conversion rate) gets a
            // fixed five-decimal format and column 3 (unit name) is hidden. When it is true, each
            // row instead carries its own unit format, as set up in DrawSelectedItemRecipe and
            // enforced in grdMenuRecipe_AfterEdit.
            followUnitFormat = Models.CSharp.StringExtensions.ToBool(clsConfig.codevals("CF146", 20));
            if (!followUnitFormat)
            {
                // With this pattern 1.5 shows as 1.50000, and 0.25 shows as .25000, because the #
                // placeholder drops the leading zero.
                grdMenuRecipe.Cols[2].Format = "#.00000";
                grdMenuRecipe.Cols[3].Visible = false;
            }

            LoadItemCategory();
            LoadRecipGroup();
        }
        private string m_strFormat;
        /// <summary>
        /// The category code last chosen in cboItemCategory. It stays null until a category change
        /// fires, and in that case LoadItemList applies no category filter.
        /// </summary>
        private string itemCategoryCode;
        private bool followUnitFormat;
        private DataTable dtRecipeList;



        /// <summary>
        /// 메뉴구분 콤보박스 데이터셋팅
        /// </summary>
        private void LoadItemCategory()
        {
            #region 아이탬 카테고리 로드

            // Reads visible categories of type S or I, sorted by name. A row with a null code is
            // put at index 0 so the combo starts on an unfiltered choice. Its null code reaches
            // cboItemCategory_SelectedValueChanged as an empty string, and LoadItemList then skips
            // the category condition.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME");
            sbQuery.AppendLine("  FROM ITEM_CATEGORY");
            sbQuery.AppendLine(" WHERE (CATEGORY_TYPE = 'S' OR CATEGORY_TYPE = 'I') ");
            sbQuery.AppendLine("   AND HIDE != '1'");
            sbQuery.AppendLine(" ORDER BY CATEGORY_NAME");

            DBManager dbm = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbm.SelectQuery(sbQuery.ToString(), dtResult))
            {
                DataRow drAll = dtResult.NewRow();
                drAll["CATEGORY_NAME"] = clsConfig.getmsg("1613");
                drAll["CATEGORY_CODE"] = null;
                dtResult.Rows.InsertAt(drAll, 0);

                cboItemCategory.DisplayMember = "CATEGORY_NAME";
                cboItemCategory.ValueMember = "CATEGORY_CODE";
                cboItemCategory.DataSource = dtResult;
            }
            else
            {
                // A failed query throws. When this runs from the constructor, the form is never
                // created.
                throw new Exception(clsConfig.getmsg("5638"));
            }
            #endregion
        }

        private void LoadRecipGroup()
        {
            #region 아이탬 카테고리 로드

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME");
            sbQuery.AppendLine("  FROM ITEM_CATEGORY");
            sbQuery.AppendLine(" WHERE CATEGORY_TYPE = 'I'");
            sbQuery.AppendLine("   AND HIDE != '1'");
            sbQuery.AppendLine(" ORDER BY CATEGORY_NAME");

            DBManager dbm = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbm.SelectQuery(sbQuery.ToString(), dtResult))
            {
                DataRow drAll = dtResult.NewRow();
                drAll["CATEGORY_CODE"] = "";
                string lblAll = string.IsNullOrEmpty(clsConfig.getmsg("1613")) ? "All" : clsConfig.getmsg("1613");
                drAll["CATEGORY_NAME"] = lblAll;
                dtResult.Rows.InsertAt(drAll, 0);
                cboRecipeGroup.DisplayMember = "CATEGORY_NAME";
                cboRecipeGroup.ValueMember = "CATEGORY_CODE";
                cboRecipeGroup.DataSource = dtResult;
            }
            else
            {
                throw new Exception(clsConfig.getmsg("5638"));
            }
            #endregion
        }

        private void cboItemCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo is being bound.
            if (cboItemCategory.SelectedValue == null) return;

            // Clears the item selection, because the rows are about to be replaced. grdItem_Click,
            // cboSize_SelectedIndexChanged and btnSave_Click all stop when Row is below zero.
            grdItem.Row = -1;
            itemCategoryCode = cboItemCategory.SelectedValue.ToString();
            LoadItemList(itemCategoryCode);
        }

        /// <summary>
        /// Lists visible items together with the number of ITEM_RECIPE lines whose RECIPE_CODE is
        /// the item. The LEFT JOIN with ISNULL shows items without a recipe with a count of 0. A
        /// null itemName adds no name condition. An empty name gives LIKE N'%%', which matches
        /// every name.
        /// </summary>
        private void LoadItemList(string itemCategoryCode, string itemName = null)
        {
            #region 메뉴정보조회
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT A.ITEM_CODE, A.NAME1");
            sbQuery.AppendLine("     , ISNULL(B.CNT, 0) AS CNT");
            sbQuery.AppendLine("  FROM ITEM A");
            sbQuery.AppendLine("  LEFT OUTER JOIN (SELECT RECIPE_CODE, COUNT(*) AS CNT");
            sbQuery.AppendLine("                     FROM ITEM_RECIPE");
            sbQuery.AppendLine("                    GROUP BY RECIPE_CODE");
            sbQuery.AppendLine("                  ) B");
            sbQuery.AppendLine("    ON A.ITEM_CODE = B.RECIPE_CODE");
            // 1=1 lets each optional condition below start with AND.
            sbQuery.AppendLine("WHERE 1=1");
            if (!string.IsNullOrWhiteSpace(itemCategoryCode))
            {
                sbQuery.AppendLine(string.Format("AND A.CATEGORY_CODE = '{0}'", EscapeSqlString(itemCategoryCode)));
            }
            if (itemName != null)
            {
                // The N prefix keeps Unicode names. Doubling quotes turns O'Neil into O''Neil, so
                // the literal is not cut short.
                sbQuery.AppendLine("   AND A.NAME1 LIKE N'%" + itemName.Replace("'", "''") + "%'");
            }
            sbQuery.AppendLine("   AND A.HIDE != '1'");
            sbQuery.AppendLine(" ORDER BY A.NAME1");

            DBManager dbm = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            // On failure a message is shown and the grid keeps its old rows.
            if (dbm.SelectQuery(sbQuery.ToString(), dtResult))
            {
                DrawItemList(dtResult);
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    msg.ShowDialog();
                }
            }
            #endregion
        }

        /// <summary>
        /// Row 0 is the header, so 3 result rows give Rows.Count 4 with data in rows 1 to 3. Column
        /// 0 takes the name, column 1 the recipe count, and UserData keeps ITEM_CODE, which the
        /// click, size and save code read back.
        /// </summary>
        private void DrawItemList(DataTable dtResult)
        {
            grdItem.Rows.Count = dtResult.Rows.Count + 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                grdItem.SetData(i + 1, 0, dtResult.Rows[i]["NAME1"].ToString());
                grdItem.SetData(i + 1, 1, clsUtil.str2int32(dtResult.Rows[i]["CNT"].ToString()));
                grdItem.Rows[i + 1].UserData = dtResult.Rows[i]["ITEM_CODE"].ToString();
            }
        }


        /// <summary>
        /// The group code is empty for the leading "All" row, which lets LoadRecipeList skip the
        /// category filter.
        /// </summary>
        private void cboRecipeGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboRecipeGroup.SelectedValue == null) return;

            var recipeGroupCode = cboRecipeGroup.SelectedValue.ToString();
            LoadRecipeList(recipeGroupCode);
        }

        /// <summary>
        /// Loads visible inventory items of the two inventory item types, leaving out SUBPROCESS
        /// values S and C. The unit name comes from BAS_D rows under header UN. ITEM.UNIT must
        /// equal the header code followed by BASD_CODE converted to CHAR(3), which pads to three
        /// characters.
        /// </summary>
        private void LoadRecipeList(string recipeGroupCode)
        {
            #region 메뉴정보조회
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT A.ITEM_CODE ");
            sbQuery.AppendLine("     , A.CATEGORY_CODE");
            sbQuery.AppendLine("     , A.NAME1");
            sbQuery.AppendLine("     , A.IVCONVERT");
            sbQuery.AppendLine("     , A.UNIT");
            sbQuery.AppendLine("     , B.NAME AS UNITNAME");
            sbQuery.AppendLine("  FROM ITEM A");
            sbQuery.AppendLine("  LEFT OUTER JOIN BAS_D B");
            sbQuery.AppendLine("    ON B.BASH_CODE = 'UN'");
            sbQuery.AppendLine("   AND A.UNIT = B.BASH_CODE + CONVERT(CHAR(3), BASD_CODE)");

            sbQuery.AppendLine(" WHERE A.HIDE = 0 ");
            sbQuery.AppendLine(string.Format("AND A.ITEMTYPE IN ({0}, {1})", (int)Models.Enum.ItemType.InvItemNonSalable, (int)Models.Enum.ItemType.InvItemSalable));
            if (!string.IsNullOrEmpty(recipeGroupCode))
            {
                sbQuery.AppendLine(string.Format("   AND A.CATEGORY_CODE = '{0}'", EscapeSqlString(recipeGroupCode)));
            }

            sbQuery.AppendLine("   AND A.SUBPROCESS <> 'S' AND A.SUBPROCESS <> 'C' ");
            sbQuery.AppendLine(" ORDER BY A.NAME1 ");
            // The whole result is kept in dtRecipeList so txtInventoryItemNameSearch can filter it
            // again without a new query.
            dtRecipeList = new DataTable();
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (dbm.SelectQuery(sbQuery.ToString(), dtRecipeList))
            {
                SearchInItemInventory(dtRecipeList);
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    msg.ShowDialog();
                }
            }
            #endregion
        }

        /// <summary>
        /// Keeps rows whose NAME1 contains the search text, with both sides lowercased. An empty
        /// search text matches every row, because Contains("") is true. CopyToDataTable throws on
        /// an empty sequence, so Clone supplies an empty table with the same columns instead.
        /// </summary>
        private void SearchInItemInventory(DataTable dtResult)
        {
            try
            {
                var dt = dtResult.Rows.OfType<DataRow>().Where(m => m["NAME1"].ToString().ToLower().Contains(txtInventoryItemNameSearch.Text.ToString().ToLower()));
                DataTable result = dt.Any() ? dt.CopyToDataTable() : dtResult.Clone();

                DrawRecipeList(result);
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        /// <summary>
        /// UserData holds the whole DataRow rather than a code, because btnAddRecipe reads both
        /// ITEM_CODE and NAME1 from it. Column 1 shows the unit name, which is empty when the BAS_D
        /// join found nothing.
        /// </summary>
        private void DrawRecipeList(DataTable dtResult)
        {
            grdRecipe.Rows.Count = dtResult.Rows.Count + 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                grdRecipe.SetData(i + 1, 0, dtResult.Rows[i]["NAME1"].ToString());
                grdRecipe.SetData(i + 1, 1, dtResult.Rows[i]["UNITNAME"].ToString());
                grdRecipe.Rows[i + 1].UserData = dtResult.Rows[i];
            }
        }

        #region [Buttons]
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Loading the sizes binds cboSize, and that selection change in turn loads the recipe
        /// lines through cboSize_SelectedIndexChanged.
        /// </summary>
        private void grdItem_Click(object sender, EventArgs e)
        {
            if (grdItem.Row < 0)
                return;

            string itemCode = grdItem.Rows[grdItem.Row].UserData.ToString();
            LoadItemSizes(itemCode);
        }
        private void LoadItemSizes(string itemCode)
        {
            StringBuilder sbQuery = new StringBuilder();
            // The first SELECT adds a row with an empty SizeCode, which matches recipe lines
            // stored with an empty ItemSize. The UNION adds only active sizes of the item. Sizes
            // are matched by joining BASH_CODE with BASD_CODE as varchar and comparing the result
            // to SizeCode.
            sbQuery.AppendLine("SELECT '' SizeCode,N'" + EscapeSqlString(clsConfig.getmsg("6287")) + "' [NAME] UNION SELECT SizeCode,B.[NAME] FROM ITEM_SIZE I");
            sbQuery.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=I.SizeCode");
            sbQuery.AppendLine("WHERE I.ItemCode='" + EscapeSqlString(itemCode) + "' AND I.Active='1'");

            dtSizes = new DataTable();
            clsDBProcess.DBSelect(sbQuery.ToString(), dtSizes, true, true);
            // DataSource is assigned before ValueMember. A selection event raised during binding
            // can therefore see the DataRowView itself as SelectedValue, and LoadItemRecipeData
            // and SaveItemRecipe check for that case.
            cboSize.DataSource = this.dtSizes;
            cboSize.DisplayMember = dtSizes.Columns["NAME"].ColumnName;
            cboSize.ValueMember = dtSizes.Columns["SizeCode"].ColumnName;
        }

        private void LoadItemRecipeData(string itemCode)
        {
            string SizeFilter = "";
            // Takes SizeCode from the DataRowView when binding is still in progress, and the plain
            // value otherwise.
            if (cboSize.SelectedValue != null && cboSize.SelectedValue.GetType() == typeof(DataRowView))
            {
                SizeFilter = (cboSize.SelectedValue as DataRowView)["SizeCode"]?.ToString();
            }
            else
            {
                SizeFilter = cboSize.SelectedValue.ToString();
            }

            #region 메뉴명조회
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT A.RECIPE_CODE");
            sbQuery.AppendLine("     , A.ITEM_CODE");
            sbQuery.AppendLine("     , A.ItemSize");
            sbQuery.AppendLine("     , B.NAME1");
            sbQuery.AppendLine("     , A.QTY");
            sbQuery.AppendLine("     , A.IVCONVERT");
            sbQuery.AppendLine("     , A.NOTE");

            // In unit-format mode, each row also gets the unit name and a format prefixed with 0:.
            // For example, FILED2 #,##0.00 becomes 0:#,##0.00, which DrawSelectedItemRecipe wraps
            // into {0:#,##0.00}.
            if (followUnitFormat)
            {
                sbQuery.AppendLine("     , '0:' + C.FILED2 AS Format");
                sbQuery.AppendLine("     ,C.NAME AS UNIT");
            }
            sbQuery.AppendLine("  FROM ITEM_RECIPE A");
            sbQuery.AppendLine("  LEFT OUTER JOIN ITEM B");
            sbQuery.AppendLine("    ON A.ITEM_CODE = B.ITEM_CODE");
            if (followUnitFormat)
            {
                sbQuery.AppendLine("LEFT JOIN BAS_D C ON B.UNIT = (C.BASH_CODE + CAST(C.BASD_CODE AS nvarchar))");
            }
            // Both the item and the size must match. An empty size selects only the lines stored
            // without a size.
            sbQuery.AppendLine(string.Format(" WHERE RECIPE_CODE = '{0}' AND ItemSize='{1}'", EscapeSqlString(itemCode), EscapeSqlString(SizeFilter)));

            DataTable dtResult = new DataTable();
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (dbm.SelectQuery(sbQuery.ToString(), dtResult))
            {
                DrawSelectedItemRecipe(dtResult);
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    msg.ShowDialog();
                }
            }
            #endregion
        }

        /// <summary>
        /// Columns are 0 name, 1 quantity, 2 conversion rate, 3 unit, 4 note and 5 format text.
        /// recipeList is rebuilt here, and Hashtable.Add throws if the query returns the same
        /// ITEM_CODE twice. Redraw stays off while the rows are filled.
        /// </summary>
        private void DrawSelectedItemRecipe(DataTable dtResult)
        {
            grdMenuRecipe.Rows.Count = dtResult.Rows.Count + 1;
            recipeList = new Hashtable();
            grdMenuRecipe.Redraw = false;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                DataRow dr = dtResult.Rows[i];
                grdMenuRecipe.SetData(i + 1, 0, dr["NAME1"].ToString());
                grdMenuRecipe.SetData(i + 1, 1, dr["QTY"]);
                grdMenuRecipe.SetData(i + 1, 2, dr["IVCONVERT"].ToString());
                grdMenuRecipe.SetData(i + 1, 4, dr["NOTE"].ToString());
                grdMenuRecipe.Rows[i + 1].UserData = dr["ITEM_CODE"].ToString();
                recipeList.Add(dr["ITEM_CODE"].ToString(), string.Empty);

                if (followUnitFormat)
                {
                    grdMenuRecipe.SetData(i + 1, 3, dr["UNIT"].ToString());
                    grdMenuRecipe.SetData(i + 1, 5, dr["Format"].ToString());
                    // Replaces column 2 with formatted text. Rate 1234.5 with format 0:#,##0.00
                    // shows as 1,234.50. A DBNull format falls back to {0}, which prints the raw
                    // value.
                    grdMenuRecipe[i + 1, 2] = string.Format("{" + (dr["Format"] == DBNull.Value ? "0" : dr["Format"].ToString()) + "}", dr["IVCONVERT"]);
                }
            }
            grdMenuRecipe.Redraw = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            #region 메뉴식자재 정보 저장

            // Saving needs both a menu item and an inventory row selected, even though only the
            // menu item is saved.
            if (grdItem.Row < 0 || grdRecipe.Row < 0)
                return;

            // Moves focus away from grdMenuRecipe before its cells are read.
            btnSave.Focus();

            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1236"), MsgBtn.YesCancel))
            {
                if (msg.ShowDialog() == DialogResult.OK)
                {
                    SaveItemRecipe();
                    // Only the header row is left after the save. The user reloads the lines by
                    // picking an item or a size again.
                    grdMenuRecipe.Rows.Count = 1;
                }
            }

            #endregion
        }

        /// <summary>
        /// 메뉴구성식자재 수정
        /// </summary>
        /// <returns></returns>
        private bool SaveItemRecipe()
        {
            // Builds a single batch. It first deletes the lines for the selected item and size.
            // Then, for every grid line and every row in dtSizes, it either inserts the line if
            // missing or updates it. For the selected size the rows were just deleted, so the
            // grid's rate and note are inserted. Other sizes get new lines with IVCONVERT 0, while
            // existing ones only get their QTY updated. Example: sizes empty, A and B with A
            // selected, and 2 grid lines give 1 DELETE plus 6 IF blocks.
            bool bRslt = false;

            StringBuilder sbSQus = new StringBuilder();

            string itemCode = grdItem.Rows[grdItem.Row].UserData.ToString();
            string SizeCode = "";
            // The same DataRowView handling as in LoadItemRecipeData, so the DELETE targets the
            // same size that was loaded.
            if (cboSize.SelectedValue != null && cboSize.SelectedValue.GetType() == typeof(DataRowView))
            {
                SizeCode = (cboSize.SelectedValue as DataRowView)["SizeCode"]?.ToString();
            }
            else
            {
                SizeCode = cboSize.SelectedValue.ToString();
            }

            string itemCodeSql = EscapeSqlString(itemCode);
            string empNoSql = EscapeSqlString(Convert.ToString(clsUtil.getempno()));

            sbSQus.AppendLine("DELETE FROM ITEM_RECIPE WHERE RECIPE_CODE='" + itemCodeSql + "' AND ItemSize='" + EscapeSqlString(SizeCode) + "'");

            DBManager dbm;

            string recipeItemCode, qty, convRate, note;
            for (int i = 1; i < grdMenuRecipe.Rows.Count; i++)
            {
                recipeItemCode = EscapeSqlString(grdMenuRecipe.Rows[i].UserData.ToString());
                var qtyFloat = clsUtil.str2float(grdMenuRecipe.GetData(i, 1), false);
                qty = qtyFloat.ToString();
                qtyFloat = clsUtil.str2float(grdMenuRecipe.GetData(i, 2), false);
                convRate = qtyFloat.ToString();
                // An empty note cell gives null, and string.Format writes a null argument as empty
                // text, so NOTE is stored as ''.
                note = grdMenuRecipe.GetData(i, 4)?.ToString()?.Replace("'", "''");

                foreach (DataRow dr in dtSizes.Rows)
                {
                    string rowSizeCodeSql = EscapeSqlString(dr["SizeCode"].ToString());
                    sbSQus.AppendLine("IF NOT EXISTS(SELECT RECIPE_CODE FROM ITEM_RECIPE WHERE RECIPE_CODE='" + itemCodeSql + "' AND ITEM_CODE='" + recipeItemCode + "' AND ItemSize='" + rowSizeCodeSql + "')");
                    sbSQus.AppendLine("BEGIN");
                    sbSQus.AppendLine("INSERT INTO ITEM_RECIPE (RECIPE_CODE, ITEM_CODE, ItemSize, QTY, IVCONVERT, NOTE, REG_EMPCODE, REG_DATE)");
                    sbSQus.AppendLine("VALUES");
                    sbSQus.AppendLine(string.Format("( '{0}' -- RECIPE_CODE", itemCodeSql));
                    sbSQus.AppendLine(string.Format(", '{0}' -- ITEM_CODE", recipeItemCode));
                    sbSQus.AppendLine(string.Format(", '{0}' -- ItemSize", rowSizeCodeSql));
                    sbSQus.AppendLine(string.Format(",  {0} -- QTY", qty));
                    // Only the size shown in cboSize receives the grid's conversion rate. Every
                    // other size gets 0 on insert.
                    if (string.Compare(dr["SizeCode"].ToString(), SizeCode) == 0)
                    {
                        sbSQus.AppendLine(string.Format(",  {0} -- IVCONVERT", convRate));
                    }
                    else
                    {
                        sbSQus.AppendLine(",0 -- IVCONVERT");
                    }
                    sbSQus.AppendLine(string.Format(", '{0}' -- NOTE", note));
                    sbSQus.AppendLine(string.Format(", '{0}' -- REG_EMPCODE", empNoSql));
                    sbSQus.AppendLine(", GETDATE() -- REG_DATE");
                    sbSQus.AppendLine(")");
                    sbSQus.AppendLine("END");
                    sbSQus.AppendLine("ELSE");
                    // The ELSE branch for other sizes changes only QTY and keeps their existing
                    // IVCONVERT and NOTE.
                    sbSQus.AppendLine("UPDATE ITEM_RECIPE SET QTY='" + qty + "'");
                    if (string.Compare(dr["SizeCode"].ToString(), SizeCode) == 0)
                    {
                        sbSQus.AppendLine(string.Format(", IVCONVERT='{0}', NOTE='{1}'", convRate, note));
                    }
                    sbSQus.AppendLine("WHERE RECIPE_CODE='" + itemCodeSql + "' AND ITEM_CODE='" + recipeItemCode + "' AND ItemSize='" + rowSizeCodeSql + "'");
                }
            }

            dbm = cGlobal.GetDBManager("COMMON");

            #region 저장시작
            // On success the cost is recalculated and the item list reloaded, so the recipe counts
            // in grdItem reflect the save. The return value is not used by btnSave_Click.
            if (dbm.ExecuteQuery(sbSQus.ToString()))
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    msg.ShowDialog();

                    DataTable dtResult = Repositories.ItemRepository.GetItemRecipe(itemCode);
                    // Cost is the sum of the PRICE column over the item's recipe rows. For
                    // example, prices 1.2 and 0.8 give 2.0, which UpdateItemCost then stores.
                    var cost = dtResult.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["PRICE"]?.ToString(), false));
                    Repositories.ItemRepository.UpdateItemCost(itemCode, cost);

                    // Reloads with the category currently selected, not with the earlier
                    // itemCategoryCode.
                    itemCategoryCode = cboItemCategory.SelectedValue.ToString();
                    LoadItemList(itemCategoryCode);

                    bRslt = true;
                }
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    msg.ShowDialog();
                }

                return false;
            }
            #endregion

            return bRslt;
        }

        /// <summary>
        /// Scrolls only the grid that has focus, by six rows; TopRow 10 becomes 4. When no grid is
        /// focused, nothing happens.
        /// </summary>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            if (grdItem.Focused)
            {
                grdItem.TopRow -= 6;
            }
            else if (grdRecipe.Focused)
            {
                grdRecipe.TopRow -= 6;
            }
            else if (grdMenuRecipe.Focused)
            {
                grdMenuRecipe.TopRow -= 6;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            if (grdItem.Focused)
            {
                grdItem.TopRow += 6;
            }
            else if (grdRecipe.Focused)
            {
                grdRecipe.TopRow += 6;
            }
            else if (grdMenuRecipe.Focused)
            {
                grdMenuRecipe.TopRow += 6;
            }
        }

        /// <summary>
        /// Adds the selected inventory item as a new recipe line with quantity and rate 0. It does
        /// nothing when no item or inventory row is selected, when no recipe has been loaded yet,
        /// when the inventory item is the menu item itself, or when recipeList already holds the
        /// code.
        /// </summary>
        private void btnAddRecipe_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdItem.Row < 0 || grdRecipe.Row < 0)
                return;

            DataRow dr = grdRecipe.Rows[grdRecipe.Row].UserData as DataRow;
            if (recipeList == null)
                return;

            if (dr["ITEM_CODE"].ToString() == grdItem.Rows[grdItem.Row].UserData.ToString())
                return;

            if (recipeList.ContainsKey(dr["ITEM_CODE"].ToString()))
                return;

            Row row = grdMenuRecipe.Rows.Add();

            row[0] = dr["NAME1"].ToString();
            row[1] = 0;
            row[2] = 0;
            row[3] = string.Empty;
            // Column 5 (format) is left unset for added lines. UserData must hold the code,
            // because SaveItemRecipe and btnRemoveRecipe read it.
            row.UserData = dr["ITEM_CODE"].ToString();

            recipeList.Add(dr["ITEM_CODE"].ToString(), string.Empty);
        }

        private void btnRemoveRecipe_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdMenuRecipe.Row < 0)
                return;

            // The key is read before the row is removed, because the row's UserData is gone
            // afterwards.
            string itemCode = grdMenuRecipe.Rows[grdMenuRecipe.Row].UserData.ToString();

            grdMenuRecipe.Rows.Remove(grdMenuRecipe.Row);
            recipeList.Remove(itemCode);
        }
        #endregion

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Opens the numeric type of on-screen keyboard.
            clsConfig.RunOSK(clsConfig.OSKType.NumKey);
        }

        private void cboSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Size changes before any item is chosen do not load anything.
            if (grdItem.Row < 0)
                return;

            string itemCode = grdItem.Rows[grdItem.Row].UserData.ToString();
            LoadItemRecipeData(itemCode);
        }

        #region Excel Operations

        #region Export
        /// <summary>
        /// Copies the recipe Excel template to the desktop
        /// </summary>
        private void BtnExcelTemplate_Click(object sender, EventArgs e)
        {
            // Copies Template\Recipe.xlsx from the application folder to the desktop as Recipe
            // Template.xlsx, overwriting any earlier copy. If the template is missing, nothing
            // happens and no message is shown. In message 6208, {0} is replaced by the desktop
            // folder and {1} by the file name.
            try
            {
                string ExportToXLSX = Path.Combine(Application.StartupPath, @"Template\Recipe.xlsx");
                if (File.Exists(ExportToXLSX))
                {
                    string saveFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\Recipe Template.xlsx";

                    File.Copy(ExportToXLSX, saveFilePath, true);
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6207"), clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Recipe Template.xlsx")))
                    {
                        msg.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error While importing recipe", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Exports all recipes to an Excel file on the desktop
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            // Exports every recipe line in five columns: menu item name from a subquery,
            // ingredient name, size name, conversion rate and note. BtnImport_Click reads the same
            // five columns in the same order.
            DataSet dsRecipe = new DataSet();
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT (SELECT NAME1 FROM ITEM WHERE ITEM_CODE = IR.RECIPE_CODE) AS ItemName, I.NAME1 AS RecipeItemName");
            sbQuery.AppendLine(", BD.NAME AS ItemSize, IR.IVCONVERT AS ConvRate");
            sbQuery.AppendLine(", IR.NOTE as Note");
            sbQuery.AppendLine("FROM ITEM_RECIPE IR");
            sbQuery.AppendLine("INNER JOIN Item I ON I.Item_code = IR.Item_code");
            // ItemSize is split into its first two characters as BASH_CODE and the next three as
            // BASD_CODE; for example, AB123 looks up AB and 123. Lines with an empty ItemSize
            // match nothing, and the LEFT JOIN keeps them with a null size.
            sbQuery.AppendLine("LEFT JOIN BAS_D BD ON BD.BASH_CODE = substring(IR.ItemSize, 1, 2) AND BD.BASD_CODE = substring(IR.ItemSize, 3, 3)");
            sbQuery.AppendLine("ORDER BY IR.REG_DATE, I.NAME1");

            clsDBProcess.DBSelect(sbQuery.ToString(), dsRecipe, true, true, false);
            dsRecipe.Tables[0].TableName = "Recipe";

            string templatePath = Path.Combine(Application.StartupPath, @"Template\Recipe.xlsx");
            if (File.Exists(templatePath))
            {
                try
                {
                    // The template is copied to a file in the application folder whose name ends
                    // in yyyyMMdd (eight digits for year, month and day). ExportXLS then writes
                    // from that copy to a file of the same name on the desktop.
                    string newPath = Path.Combine(Application.StartupPath, "Recipe" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx");
                    File.Copy(templatePath, newPath, true);
                    ExcelHelper excelHelper = new ExcelHelper();

                    // The export runs on a background thread with the wait form shown, and the
                    // wait form is hidden in finally whatever the outcome. IsBackground means this
                    // thread does not keep the process running after the main window closes.
                    Thread exThread = new Thread(() =>
                    {
                        try
                        {
                            Program.fwait.FN_Show();
                            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                            if (excelHelper.ExportXLS(newPath, desktopPath + @"\Recipe" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx", dsRecipe, true))
                            {
                                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6207"), clsConfig.getmsg("6208").Replace("{0}", desktopPath).Replace("{1}", "Recipe" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx")))
                                {
                                    msg.ShowDialog();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            PME_Common.ShowSaveFailedDialog();
                            clsUtil.L4NLogger.AppendLog("Error While exporting Recipe", Log4NetLogger.LogType.Error, ex);
                        }
                        finally
                        {
                            Program.fwait.Hide();
                        }
                    });

                    exThread.IsBackground = true;
                    exThread.Start();
                }
                catch (Exception ex)
                {
                    PME_Common.ShowSaveFailedDialog();
                    clsUtil.L4NLogger.AppendLog("Error While exporting Recipe", Log4NetLogger.LogType.Error, ex);
                }
            }
        }
        #endregion

        #region Import
        private void BtnImport_Click(object sender, EventArgs e)
        {
            // Opens the file picker starting on the desktop, limited to Excel files.
            FileDialog file = new OpenFileDialog();
            file.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            file.Filter = "Excel files (*.xlsx;*.xls)|*.xlsx;*.xls";

            DialogResult result = file.ShowDialog();

            if (result == DialogResult.OK && File.Exists(file.FileName))
            {
                string extension = Path.GetExtension(file.FileName);
                // The extension must match exactly in lowercase, so a file ending in .XLSX is not
                // imported.
                if (extension == ".xls" || extension == ".xlsx")
                {
                    Thread imThread = new Thread(() =>
                    {
                        PME_Common.ShowPleaseWait();
                        ExcelHelper excelHelper = new ExcelHelper();
                        // ReadExcel returns one table per sheet.
                        DataTable[] allSheets = excelHelper.ReadExcel(file.FileName);

                        ConflictManager conflictManager = new ConflictManager();

                        if (allSheets.Length > 0)
                        {
                            int savedCount = 0;
                            bool noErrors = true;
                            // Expects one sheet whose name contains recipe, does not contain
                            // filter, and ends with $. If none matches, a message is shown and the
                            // thread ends.
                            var recipeSheet = allSheets.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("recipe") && !m.TableName.ToLower().Contains("filter") && m.TableName.ToLower().EndsWith("$")).SingleOrDefault();

                            if (recipeSheet == null)
                            {
                                using (var box = new F_BAS_MESSAGE(clsConfig.getmsg("6207"), clsConfig.getmsg("9004")))
                                {
                                    PME_Common.HidePleaseWait();
                                    box.ShowDialog();
                                }
                                return;
                            }

                            try
                            {
                                foreach (DataRow dr in recipeSheet.Rows)
                                {
                                    // Rows follow the export layout: 0 menu item name, 1
                                    // ingredient name, 2 size name, 3 conversion rate and 4 note.
                                    string itemName = dr[0]?.ToSqlString();
                                    string recipeItemName = dr[1]?.ToSqlString();
                                    string itemSize = dr[2]?.ToString().Trim();
                                    // Rounds the rate to five decimals, with halves going away
                                    // from zero, so 1.234565 becomes 1.23457.
                                    string convRate = Math.Round(clsUtil.str2decimal(dr[3]?.ToString()), 5, MidpointRounding.AwayFromZero).ToString();
                                    string note = dr[4]?.ToString().Trim().Replace("'", "''");

                                    StringBuilder sbQuery = new StringBuilder();

                                    // A row whose ingredient name is not an inventory item is
                                    // reported with message 9007 and skipped. This does not change
                                    // noErrors.
                                    bool isSaved = Repositories.ItemRepository.IsInventoryItem(recipeItemName);
                                    if (!isSaved)
                                    {
                                        PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg("9007"), itemName + " - " + recipeItemName, recipeItemName));
                                        continue;
                                    }

                                    #region SQL Vars
                                    // Names are turned into codes inside SQL. Each row's batch
                                    // starts with these declarations and selects, so the codes are
                                    // resolved before any INSERT or UPDATE that follows. The
                                    // ingredient lookup leaves out hidden items and menu items.
                                    sbQuery.AppendLine("DECLARE @ItemCode varchar(10);");
                                    sbQuery.AppendLine("DECLARE @RecipeItemCode varchar(10);");
                                    sbQuery.AppendLine("DECLARE @SizeCode varchar(10);");
                                    sbQuery.AppendLine("DECLARE @ConvRate varchar(11);");

                                    sbQuery.AppendLine("SELECT @ItemCode = ITEM_CODE FROM ITEM WHERE NAME1 = N'" + itemName + "'");
                                    sbQuery.AppendLine("SELECT @RecipeItemCode = ITEM_CODE FROM ITEM");
                                    sbQuery.AppendLine("INNER JOIN ITEM_CATEGORY ic ON ITEM.CATEGORY_CODE = ic.CATEGORY_CODE");
                                    sbQuery.AppendLine(string.Format("WHERE ITEM.ITEMTYPE != '{0}' AND ISNULL(ITEM.HIDE,0)=0 AND NAME1 = N'{1}'", Convert.ToInt32(Models.Enum.ItemType.MenuItem), recipeItemName));

                                    // A size name is looked up among the BAS_D rows under header
                                    // MS. If the size is empty, @SizeCode stays NULL and is later
                                    // stored as ''.
                                    if (itemSize.Trim().Length > 0)
                                    {
                                        sbQuery.AppendLine($"SELECT @SizeCode = BASH_CODE + CONVERT(nvarchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE = 'MS' AND NAME = N'{itemSize.Replace("'", "''")}'");
                                    }

                                    // The rate is formatted by SQL FORMAT with the ingredient's
                                    // unit format, or with #,##0.00000 otherwise. @ConvRate holds
                                    // at most 11 characters, and 1,234.50000 uses all 11.
                                    if (followUnitFormat)
                                    {
                                        sbQuery.AppendLine("DECLARE @Format varchar(11);");
                                        sbQuery.AppendLine("SELECT @Format = ISNULL(BD.FILED2, '#,##0.00000') FROM BAS_D BD");
                                        sbQuery.AppendLine("RIGHT JOIN ITEM I ON I.UNIT = (BD.BASH_CODE + CAST(BD.BASD_CODE AS nvarchar))");
                                        sbQuery.AppendLine("WHERE I.ITEM_CODE = @RecipeItemCode");
                                        sbQuery.AppendLine("SELECT @ConvRate = Format(" + convRate + ", @Format)");
                                    }
                                    else
                                    {
                                        sbQuery.AppendLine("SELECT @ConvRate = Format(" + convRate + ", '#,##0.00000')");
                                    }

                                    #endregion

                                    // Only whether the item name is empty matters here. The cap at
                                    // 64 does not change that test.
                                    int length = itemName.Length < 64 ? itemName.Length : 64;

                                    if (length > 0)
                                    {
                                        bool isRecipeExist = Repositories.ItemRepository.IsItemRecipeExists(itemName, recipeItemName, itemSize);

                                        if (isRecipeExist)
                                        {
                                            // Once the user has chosen SkipAll or OverwriteAll,
                                            // later conflicts are settled without a prompt.
                                            // OverwriteAll runs the update, and SkipAll moves on.
                                            if (!conflictManager.IsSkipAllOrOverwrtieAllSelected())
                                            {
                                                switch (conflictManager.ShowConflictMessage(string.Format(clsConfig.getmsg("7354"), itemName + " - " + recipeItemName + (string.IsNullOrWhiteSpace(itemSize) ? "" : " (" + itemSize + ")"))))
                                                {
                                                    case Models.Enum.ConflictOptionsEnum.SkipAll:
                                                        continue;
                                                    case Models.Enum.ConflictOptionsEnum.Skip:
                                                        continue;
                                                    case Models.Enum.ConflictOptionsEnum.Overwrite:
                                                        // GetSaveQuery appends the UPDATE to this row's
                                                        // batch, so its @ItemCode, @RecipeItemCode and
                                                        // @SizeCode are already set. The overwrite writes
                                                        // the rounded convRate string, not the FORMAT-ed
                                                        // @ConvRate. Its DBExec result does not affect
                                                        // noErrors.
                                                        clsDBProcess.DBExec(GetSaveQuery(ref sbQuery, ref convRate, ref note));
                                                        continue;
                                                    case Models.Enum.ConflictOptionsEnum.OverwriteAll:
                                                        clsDBProcess.DBExec(GetSaveQuery(ref sbQuery, ref convRate, ref note));
                                                        continue;
                                                    default:
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                if (conflictManager.LastSelection == Models.Enum.ConflictOptionsEnum.OverwriteAll)
                                                {
                                                    clsDBProcess.DBExec(GetSaveQuery(ref sbQuery, ref convRate, ref note));
                                                }
                                                continue;
                                            }
                                        }

                                        #region Save
                                        // The insert happens only when the count is zero and both
                                        // codes were resolved. The count filters on size only when
                                        // a size name was given. The inner NOT EXISTS always
                                        // compares the size, using '' when it is NULL. New lines
                                        // get QTY 0, UNIT NULL and COST 0.
                                        sbQuery.AppendLine("IF (SELECT COUNT(*) FROM ITEM_RECIPE");
                                        sbQuery.AppendLine("WHERE RECIPE_CODE = @ItemCode");
                                        sbQuery.AppendLine("AND ITEM_CODE = @RecipeItemCode");
                                        if (itemSize.Trim().Length > 0)
                                            sbQuery.AppendLine("AND ItemSize = @SizeCode");
                                        sbQuery.AppendLine(") = 0");
                                        sbQuery.AppendLine("BEGIN");
                                        sbQuery.AppendLine();

                                        int recipeLength = recipeItemName.Length < 64 ? recipeItemName.Length : 64;
                                        if (recipeLength > 0)
                                        {
                                            sbQuery.AppendLine("IF @ItemCode IS NOT NULL AND @ItemCode!='' AND @RecipeItemCode IS NOT NULL AND @RecipeItemCode!=''");
                                            sbQuery.AppendLine("BEGIN");

                                            sbQuery.AppendLine("IF NOT EXISTS (SELECT RECIPE_CODE FROM ITEM_RECIPE WHERE RECIPE_CODE=@ItemCode AND ITEM_CODE=@RecipeItemCode AND ItemSize=ISNULL(@SizeCode,''))");
                                            sbQuery.AppendLine("BEGIN");

                                            sbQuery.AppendLine("INSERT INTO ITEM_RECIPE");
                                            sbQuery.AppendLine("(RECIPE_CODE, ITEM_CODE, ItemSize, QTY, UNIT, IVCONVERT, COST, NOTE, REG_EMPCODE, REG_DATE)");
                                            sbQuery.AppendLine("VALUES");
                                            sbQuery.AppendLine("(@ItemCode, @RecipeItemCode, ISNULL(@SizeCode,''), 0, NULL, @ConvRate, 0, '" + note + "', '" + EscapeSqlString(Convert.ToString(clsUtil.getempno())) + "',GETDATE())");
                                            sbQuery.AppendLine("END");
                                            sbQuery.AppendLine("END");
                                            sbQuery.AppendLine("END");

                                            sbQuery.AppendLine();

                                            // A non-zero DBExec result marks the import as having
                                            // errors, but the loop goes on with the next row.
                                            if (clsDBProcess.DBExec(sbQuery.ToString()) != 0)
                                            {
                                                noErrors = false;
                                            }

                                            savedCount++;
                                        }
                                        #endregion
                                    }
                                }

                                if (noErrors)
                                {
                                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6108"), clsConfig.getmsg("7284")))
                                    {
                                        PME_Common.HidePleaseWait();
                                        msg.ShowDialog();
                                        // The combos are reloaded through Invoke because this code
                                        // runs on the worker thread and the combos belong to the
                                        // UI thread.
                                        this.Invoke((MethodInvoker)(() =>
                                        {
                                            LoadItemCategory();
                                            LoadRecipGroup();
                                        }));
                                    }
                                }
                                else
                                {
                                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6108"), clsConfig.getmsg("9005")))
                                    {
                                        PME_Common.HidePleaseWait();
                                        msg.ShowDialog();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception stops the remaining rows. It is logged, and the
                                // failure message is shown after the wait form is hidden.
                                clsUtil.writeerrlog(ex.Message, true);

                                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6108"), clsConfig.getmsg("9005")))
                                {
                                    PME_Common.HidePleaseWait();
                                    msg.ShowDialog();
                                }
                            }
                        }
                    });

                    imThread.IsBackground = true;
                    imThread.Start();
                }
            }
        }
        #endregion

        #region Save

        /// <summary>
        /// Appends an UPDATE to the row's existing batch and returns the whole text. The caller's
        /// StringBuilder is changed in place. The update resets QTY, UNIT and COST, and sets
        /// IVCONVERT and NOTE from the spreadsheet.
        /// </summary>
        private string GetSaveQuery( ref StringBuilder sbQuery, ref string convRate, ref string note)
        {
            sbQuery.AppendLine("UPDATE ITEM_RECIPE SET");
            sbQuery.AppendLine("   QTY = 0");
            sbQuery.AppendLine("  , UNIT = NULL");
            sbQuery.AppendLine("  , IVCONVERT = '" + convRate + "'");
            sbQuery.AppendLine("  , COST = 0");
            sbQuery.AppendLine("  , NOTE = '" + note + "'");
            sbQuery.AppendLine("WHERE RECIPE_CODE = @ItemCode AND ITEM_CODE = @RecipeItemCode AND ItemSize = ISNULL(@SizeCode,'')");

            return sbQuery.ToString();
        }
        #endregion
        #endregion

        private void TxtItemNameSearch_TextChanged(object sender, EventArgs e)
        {
            // The refresh button is wired to this handler as well. The trimmed text is never null,
            // so a name condition is always added; the designer's initial text " " trims to "",
            // which matches all names.
            LoadItemList(this.itemCategoryCode, txtItemNameSearch.Text.Trim());
        }

        private async void F_SET_RECIPEBUILDER_N_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Recipe costs are recalculated on the thread pool after the form has closed, and
            // nothing waits for the result.
            await Task.Run(() => Repositories.ItemRepository.UpdateRecipeCost());

        }

        private void txtInventoryItemNameSearch_TextChanged(object sender, EventArgs e)
        {
            // With no group selected there is no cached list to filter yet.
            if (cboRecipeGroup.SelectedValue == null) return;

            SearchInItemInventory(dtRecipeList);
        }

        /// <summary>
        /// Only in unit-format mode, and only for column 2, the entered rate is cut to as many
        /// decimals as the item's unit format has. Math.Floor rounds toward negative infinity. With
        /// format #,##0.00, 1.239 times 100 is 123.9, which floors to 123 and gives 1.23. -1.231
        /// gives -124, which is -1.24. Text that does not parse as a decimal is left as entered.
        /// </summary>
        private void grdMenuRecipe_AfterEdit(object sender, RowColEventArgs e)
        {
            if (!followUnitFormat)
            {
                return;
            }

            if (e.Col == 2)
            {
                var value = grdMenuRecipe[e.Row, e.Col];
                string itemCode = grdMenuRecipe.Rows[e.Row].UserData.ToString();
                string itemUnitFormat = Repositories.ItemRepository.GetItemUnitFormat(itemCode);


                decimal enteredValue;
                if (decimal.TryParse(value.ToString(), out enteredValue))
                {
                    int decimalPlaces = GetDecimalPlacesFromFormat(itemUnitFormat);

                    decimal truncationFactor = (decimal)Math.Pow(10, decimalPlaces);
                    enteredValue = Math.Floor(enteredValue * truncationFactor) / truncationFactor;

                    grdMenuRecipe[e.Row, e.Col] = enteredValue.ToString();
                }
            }
        }

        /// <summary>
        /// Counts every character after the first dot. #,##0.000 has its dot at index 5 and length
        /// 9, so it gives 3. A format without a dot gives 0.
        /// </summary>
        private int GetDecimalPlacesFromFormat(string formatString)
        {
            int decimalPointIndex = formatString.IndexOf('.');
            if (decimalPointIndex != -1)
            {
                return formatString.Length - decimalPointIndex - 1;
            }
            return 0; 
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a single-quoted SQL literal; A'B becomes
        /// A''B. Null stays null, and concatenation or string.Format then writes it as empty text.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
