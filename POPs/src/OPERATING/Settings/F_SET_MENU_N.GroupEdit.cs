/*
 * Creates, renames and deletes menu groups and sub-groups, and deletes placed menu items, on the
 * menu settings form. Each action starts from whichever image radio button is checked in the
 * form's table-layout panels. A checked button's Tag holds the record code, and a null Tag marks
 * an empty slot, so an Apply on an empty slot inserts a row at that slot's grid row and current
 * page, while an Apply on a filled slot updates it. After each successful write to the "COMMON"
 * database, the cached data is reloaded before the panel is redrawn. If reloading throws, a
 * generic error message is shown, the exception is logged, and the redraw is skipped.
 */
using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_N : POSForm
    {
        //details: menu groups and sub-groups

        #region MENU GROUP, SUB GROUP
        private void btnMenuGroupDelete_Click(object sender, EventArgs e)
        {
            // Deletion acts on the checked group button; its Tag carries the GROUP_CODE used in
            // every statement below.
            Control cc = GetCheckedMenuGroup();

            // An unchecked panel or an empty slot (no Tag, or an empty one) has nothing to delete,
            // so the click is ignored.
            if (cc == null || cc.Tag == null || string.IsNullOrEmpty(cc?.Tag?.ToString()))
                return;

            var dbManager = cGlobal.GetDBManager("COMMON");
            // Counts the items placed in this group so the user can be warned. A group with no
            // items is deleted without any prompt.
            var count = clsUtil.str2int32(dbManager.SelectQuery($"SELECT COUNT(*) FROM MENU_ITEM WHERE GROUP_CODE = '{cc.Tag.ToString()}'"));
            if (count > 0)
            {
                using (var message = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg("7480"), count), MsgBtn.YesNo))
                {
                    // Only an OK result continues. Any other result, including closing the dialog,
                    // cancels the delete.
                    if (message.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;
                }
            }

            var sql = new StringBuilder();
            // In per-POS mode, deletion only unlinks the group from the selected POS, so the
            // MENU_GROUP row and its items remain for other POS. DeleteEmptyGroups puts its
            // statements into the same batch first, so they run in this one command ahead of the
            // unlink.
            if (diffPosMachine)
            {
                DeleteEmptyGroups(sql);
                sql.AppendLine("DELETE FROM MENU_GROUP_POS");
                sql.AppendLine("WHERE GROUP_CODE = @groupCode AND POS_ID = @posId");
            }
            else
            {
                // In shared mode, the items go first and then the group, so every item placed in
                // the group is removed along with it.
                sql.AppendLine("DELETE MENU_ITEM WHERE GROUP_CODE = @groupCode");
                sql.AppendLine("DELETE MENU_GROUP WHERE GROUP_CODE = @groupCode");
            }

            SqlCommand sqlCommandDelete = new SqlCommand();
            {
                sqlCommandDelete.Parameters.AddWithValue("@groupCode", cc.Tag.ToString());
                // @posId is always added, even though the shared-mode SQL never references it. It
                // falls back to an empty string when no POS is selected.
                sqlCommandDelete.Parameters.AddWithValue("@posId", cboPosList.SelectedValue?.ToString() ?? string.Empty);
                sqlCommandDelete.CommandText = sql.ToString();
            }

            // Reloading happens only after a successful write, in the order groups, menu, item
            // print. A throw during reload returns before DrawMenuGroup, so the panel is not
            // redrawn from partly loaded data.
            if (dbManager.ExecuteQuery(sqlCommandDelete))
            {
                try
                {
                    LoadMenuGroup();
                    LoadMenu();
                    LoadItemPrint();
                }
                catch (Exception ex)
                {
                    using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        fMessage.ShowDialog();
                        ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", ZENMETOR.Util.Log4NetLogger.LogType.Fatal, ex);
                        return;
                    }
                }
                DrawMenuGroup();
            }
            else
            {
                using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fMessage.ShowDialog();
                }
            }


        }

        /// <summary>
        /// Binds the combo to a copy of dtData, with CATEGORY_NAME shown and CATEGORY_CODE as the
        /// value. Because the combo holds a copy, later changes to the passed table (for example
        /// through CategoryData) do not alter the bound list.
        /// </summary>
        private void BindingCombo_ItemCategory(ComboBox cboTarget, DataTable dtData)
        {
            var drNew = dtData.NewRow();
            drNew["CATEGORY_CODE"] = string.Empty;
            drNew["CATEGORY_NAME"] = string.Empty;

            cboTarget.DisplayMember = "CATEGORY_NAME";
            cboTarget.ValueMember = "CATEGORY_CODE";
            cboTarget.DataSource = dtData.Copy();
        }

        /// <summary>
        /// Returns true when a group already sits at the given row on the current group page under
        /// the same meal-period flags. In per-POS mode the match is limited to the selected POS,
        /// and in menu-type mode to the selected menu type. It also returns true when the query
        /// itself fails, so the caller treats a failed lookup as an occupied slot and inserts
        /// nothing. Example: row 2, page 1, lunch-only view matches a group stored with LOCY 2,
        /// LOCZ 1, LUNCH 1 and the other three flags 0.
        /// </summary>
        private bool chkDupMenuGroup(int row)
        {
            bool r = true;

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT G.GROUP_CODE FROM MENU_GROUP G");
            // The join is added only in per-POS mode, so the P.POS_ID filter appended further down
            // has a table to refer to.
            if (diffPosMachine) sql.AppendLine("INNER JOIN MENU_GROUP_POS P ON P.GROUP_CODE=G.GROUP_CODE");
            sql.AppendLine(string.Format(" WHERE G.LOCY = '{0}' ", row));
            sql.AppendLine(string.Format(" AND G.LOCZ = '{0}' ", CurrentMenuGroupPage));
            sql.AppendLine(string.Format(" AND G.BREAKFAST = '{0}' ", _showBreakFast ? 1 : 0));
            sql.AppendLine(string.Format(" AND G.LUNCH = '{0}' ", _showLunch ? 1 : 0));
            sql.AppendLine(string.Format(" AND G.DINNER = '{0}' ", _showDinner ? 1 : 0));
            sql.AppendLine(string.Format(" AND G.DEFUALT = '{0}' ", _showDefault ? 1 : 0));
            if (diffPosMachine) sql.AppendLine("AND P.POS_ID='" + cboPosList.SelectedValue?.ToString() + "'");
            if (menuTypesEnabled) sql.AppendLine("AND MENU_TYPE='" + cboMenuTypes.SelectedValue?.ToString() + "'");

            var dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();
            if (dbManager.SelectQuery(sql.ToString(), dt))
            {
                if (dt.Rows.Count > 0)
                {
                    r = true;
                }
                else
                {
                    r = false;
                }
            }

            return r;
        }

        /// <summary>
        /// Sub-group version of the occupancy check. It is scoped to the checked parent group, the
        /// given row and the current sub-group page, with no meal, POS or menu-type filters. Like
        /// the group check, it returns true when the query fails.
        /// </summary>
        private bool chkDupSubGroup(int row)
        {
            bool r = true;

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT G.SUBGROUP_CODE FROM MENU_SUB_GROUP G");
            sql.AppendLine(string.Format(" WHERE G.LOCY = '{0}' ", row));
            sql.AppendLine(string.Format(" AND G.LOCZ = '{0}' ", currentSubGroupPage));
            // With no checked group, or an empty group slot, the code is an empty string, so only
            // sub-groups stored with an empty GROUP_CODE can match.
            sql.AppendLine("AND G.GROUP_CODE='" + GetCheckedMenuGroupCode() + "'");



            var dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();
            if (dbManager.SelectQuery(sql.ToString(), dt))
            {
                if (dt.Rows.Count > 0)
                    r = true;
                else
                    r = false;
            }

            return r;
        }

        /// <summary>
        /// Apply either inserts a new group into the checked empty slot or renames the checked
        /// existing group. Name validation and the name-clash check come first and apply to both
        /// paths.
        /// </summary>
        private void btnMenuGroupApply_Click(object sender, EventArgs e)
        {
            Control cc = GetCheckedMenuGroup();

            if (cc == null) return;

            // A blank or whitespace-only name is rejected. This early exit, like the others here,
            // still calls SetBusinessPeriodBasedOnCombobox, just as the normal end of the method
            // does.
            if (txtGroupName.Text.Trim() == string.Empty)
            {
                using (var fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1336")))
                {
                    fMessage.ShowDialog();
                }
                SetBusinessPeriodBasedOnCombobox();
                return;
            }

            // existsMenuGroupName receives the checked group's code, or null for an empty slot.
            if (existsMenuGroupName(cc.Tag?.ToString()))
            {
                using (var fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                {
                    fMessage.ShowDialog();
                }
                SetBusinessPeriodBasedOnCombobox();
                return;
            }

            // A null Tag means the checked button is an empty slot, so this branch creates a new
            // group at that slot.
            if (cc.Tag == null)
            {
                // Only the grid row is taken. LOCX is always stored as '0', so a slot is
                // identified by LOCY (row) plus LOCZ (page).
                int row = GetCheckedMenuGroupButtonPosition();

                var _deliveryMenuGroup = Models.CSharp.StringExtensions.ToBool(clsConfig.codevals("CF171", 15)); //Settings => DeliveryMenuGroup
                var _allowMenuGroupTimeAssign = Models.CSharp.StringExtensions.ToBool(clsConfig.codevals("CF155", 13)); //Settings => AllowMenuGroupTimeAssign
                // This check applies only in the default-period view, with the delivery setting
                // off and time assignment allowed. Because this is an empty slot,
                // GetCheckedMenuGroupCode returns an empty string here. Unlike the other early
                // exits, this return skips SetBusinessPeriodBasedOnCombobox.
                if (_showDefault && !_deliveryMenuGroup && _allowMenuGroupTimeAssign && CheckMenuGroupLocationExistsInOthersMenuTime(GetCheckedMenuGroupCode(), row, currentMenuGroupPage))
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(9078);
                    return;
                }

                // An occupied slot stops the insert without showing a message.
                if (chkDupMenuGroup(row))
                {
                    SetBusinessPeriodBasedOnCombobox();
                    return;
                }

                var sqlInsert = new StringBuilder();

                sqlInsert.AppendLine("DECLARE @GROUP_CODE VARCHAR(5)");
                sqlInsert.AppendLine("");
                // The new code is the highest existing code plus one, computed inside the same
                // batch as the insert. With an empty table, ISNULL yields 10000, so the first
                // group gets 10001. If the highest code is 10007, the next is 10008.
                sqlInsert.AppendLine("SELECT @GROUP_CODE = ISNULL(MAX(GROUP_CODE), 10000) + 1");
                sqlInsert.AppendLine("  FROM MENU_GROUP");
                sqlInsert.AppendLine("");
                sqlInsert.AppendLine("INSERT INTO MENU_GROUP");
                sqlInsert.AppendLine("(");
                sqlInsert.AppendLine("GROUP_CODE, MENU_TYPE, NAME1, NAME2, DINEIN, TAKEOUT, DRIVETHRU, DELIVERY, HIDE, LOCX, LOCY, LOCZ, PICTURE, NAMEFONTCOLOR");
                sqlInsert.AppendLine(", NAMEHIDE, REG_EMPCODE, REG_DATE, BREAKFAST, LUNCH, DINNER, DEFUALT, IsSyncable, ShowInWelnetecIntegration");
                sqlInsert.AppendLine(")");
                sqlInsert.AppendLine("VALUES (");
                sqlInsert.AppendLine("  @GROUP_CODE -- GROUP_CODE");
                // Only MENU_TYPE is inlined through the helper. The names are passed as
                // parameters, and the remaining values are literals or formatted integers.
                sqlInsert.AppendLine(", " + DorteRel.Helper.Util.GetValueOrNULL(cboMenuTypes.SelectedValue?.ToString(), false) + " -- MENU_TYPE");
                sqlInsert.AppendLine(", @category_name -- NAME1");
                sqlInsert.AppendLine(", @SecName -- NAME2");
                sqlInsert.AppendLine(", '1' -- DINEIN");
                sqlInsert.AppendLine(", '1' -- TAKEOUT");
                sqlInsert.AppendLine(", '1' -- DRIVETHRU");
                sqlInsert.AppendLine(", '1' -- DELIVERY");
                sqlInsert.AppendLine(", '0' -- HIDE");
                sqlInsert.AppendLine(", '0' -- LOCX");
                // Row and page place the group in the grid, and chkDupMenuGroup compares against
                // these same two values.
                sqlInsert.AppendLine(string.Format(", '{0}' -- LOCY", row));
                sqlInsert.AppendLine(string.Format(", '{0}' -- LOCZ", CurrentMenuGroupPage));
                sqlInsert.AppendLine(", '' -- PICTURE");
                sqlInsert.AppendLine(", '000000' -- NAMEFONTCOLOR");
                sqlInsert.AppendLine(", '0' -- NAMEHIDE");
                sqlInsert.AppendLine(string.Format(", '{0}' -- REG_EMPCODE", clsUtil.getempno()));
                sqlInsert.AppendLine(", GETDATE()");
                // Convert.ToInt32 on each bool gives 1 or 0. The four flags are written in column
                // order BREAKFAST, LUNCH, DINNER, DEFUALT, matching the flags used by
                // chkDupMenuGroup.
                sqlInsert.AppendLine(string.Format(", '{0}'", Convert.ToInt32(_showBreakFast)));
                sqlInsert.AppendLine(string.Format(", '{0}'", Convert.ToInt32(_showLunch)));
                sqlInsert.AppendLine(string.Format(", '{0}'", Convert.ToInt32(_showDinner)));
                sqlInsert.AppendLine(string.Format(", '{0}'", Convert.ToInt32(_showDefault)));
                sqlInsert.AppendLine(string.Format(", '{0}'", Convert.ToInt16(chkIsSyncable.Checked)));
                sqlInsert.AppendLine(string.Format(", '{0}'", Convert.ToInt16(chkShowInWelnetec.Checked)));
                sqlInsert.AppendLine(")");

                // When the radio option is Yes, the same batch also creates an item category named
                // after the group, but only if no category with that name exists. Its code is the
                // highest code other than '9999' plus one; for example, a highest code of 1004
                // gives 1005. New categories are stored with type 'S'.
                if (rdoCreateGroupYes.Checked == true)
                {
                    sqlInsert.AppendLine("DECLARE @CATEGORY_CODE CHAR(4)");
                    sqlInsert.AppendLine("SELECT @CATEGORY_CODE = (MAX(ISNULL(CATEGORY_CODE, 999)) + 1)");
                    sqlInsert.AppendLine("FROM ITEM_CATEGORY WHERE CATEGORY_CODE != '9999'");
                    sqlInsert.AppendLine("SELECT @CATEGORY_CODE");
                    sqlInsert.AppendLine("");
                    sqlInsert.AppendLine("IF NOT EXISTS (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME=@category_name)");
                    sqlInsert.AppendLine("BEGIN");
                    sqlInsert.AppendLine("INSERT INTO ITEM_CATEGORY (CATEGORY_CODE, CATEGORY_NAME, HIDE, CATEGORY_TYPE, REG_EMPCODE, REG_DATE)");
                    sqlInsert.AppendLine(string.Format("VALUES (@CATEGORY_CODE, @category_name, '0', 'S', '{0}', GETDATE())", clsUtil.getempno()));
                    sqlInsert.AppendLine("END");
                }

                // The new group code is selected so that SelectQuery can return it through
                // groupCode for the redraw below.
                sqlInsert.AppendLine("SELECT @GROUP_CODE");

                // In per-POS mode, the new group is linked to the selected POS in the same batch,
                // using the code computed above.
                if (diffPosMachine)
                {
                    sqlInsert.AppendLine("INSERT INTO MENU_GROUP_POS (GROUP_CODE, POS_ID)");
                    sqlInsert.AppendLine("VALUES (@GROUP_CODE, @posId)");
                }
                var dbManager = cGlobal.GetDBManager("COMMON");
                string groupCode = string.Empty;

                SqlCommand sqlCommandInsert = new SqlCommand();
                {
                    // The .Value assignment replaces the value first passed to AddWithValue, so
                    // each name parameter ends up carrying the trimmed text.
                    sqlCommandInsert.Parameters.AddWithValue("@category_name", SqlDbType.NVarChar).Value = txtGroupName.Text.Trim();
                    sqlCommandInsert.Parameters.AddWithValue("@SecName", SqlDbType.NVarChar).Value = txtSecMenuGroup.Text.Trim();
                    sqlCommandInsert.Parameters.AddWithValue("@posId", cboPosList.SelectedValue?.ToString() ?? string.Empty);
                    sqlCommandInsert.CommandText = sqlInsert.ToString();

                }
                // On success, data is reloaded. The category combos are also rebound from fresh
                // "S" categories and sub-categories, because the batch may have just created a
                // category.
                if (dbManager.SelectQuery(sqlCommandInsert, ref groupCode))
                {
                    try
                    {
                        LoadMenuGroup();
                        LoadMenu();
                        LoadItemPrint();

                        var dtCategory = GetItemCategory("S");
                        CategoryData = dtCategory;
                        BindingCombo_ItemCategory(cboNewCategoryList, dtCategory);

                        var dtSubCategories = GetItemSubCategory();
                        BindingCombo_ItemCategory(cboNewSubCategoryList, dtSubCategories);

                    }
                    catch (Exception ex)
                    {
                        using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                        {
                            fMessage.ShowDialog();
                            ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", ZENMETOR.Util.Log4NetLogger.LogType.Fatal, ex);
                            return;
                        }
                    }
                    // The redraw receives the new group code, and then the original slot button is
                    // checked again.
                    DrawMenuGroup(groupCode);
                    (cc as PBImgRadioButton).Checked = true;
                }
                else
                {
                    using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        fMessage.ShowDialog();
                    }
                    return;
                }
            }
            else
            {
                // The update path changes only the two names and the two checkbox flags. Position,
                // meal-period flags and POS links stay as they are.
                string groupCode = cc.Tag.ToString();
                {
                    StringBuilder sqlUpdate = new StringBuilder();
                    sqlUpdate.AppendLine("UPDATE MENU_GROUP SET NAME1 = @name1,NAME2=@name2,IsSyncable=@isSyncable,ShowInWelnetecIntegration=@showInWelnetec");
                    sqlUpdate.AppendLine("WHERE GROUP_CODE = @groupCode");
                    SqlCommand sqlCommandUpdate = new SqlCommand();
                    {
                        sqlCommandUpdate.Parameters.AddWithValue("@name1", SqlDbType.NVarChar).Value = txtGroupName.Text.Trim();
                        sqlCommandUpdate.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = txtSecMenuGroup.Text.Trim();
                        sqlCommandUpdate.Parameters.AddWithValue("@isSyncable", SqlDbType.TinyInt).Value = Convert.ToInt16(chkIsSyncable.Checked);
                        sqlCommandUpdate.Parameters.AddWithValue("@showInWelnetec", SqlDbType.TinyInt).Value = Convert.ToInt16(chkShowInWelnetec.Checked);
                        sqlCommandUpdate.Parameters.AddWithValue("@groupCode", groupCode);
                        sqlCommandUpdate.CommandText = sqlUpdate.ToString();
                    }
                    var dbManager = cGlobal.GetDBManager("COMMON");
                    // The same reload and redraw sequence as the insert path, with the existing
                    // code passed to DrawMenuGroup.
                    if (dbManager.ExecuteQuery(sqlCommandUpdate))
                    {
                        try
                        {
                            LoadMenuGroup();
                            LoadMenu();
                            LoadItemPrint();
                        }
                        catch (Exception ex)
                        {
                            using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                            {
                                fMessage.ShowDialog();
                                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", ZENMETOR.Util.Log4NetLogger.LogType.Fatal, ex);
                                return;
                            }
                        }

                        DrawMenuGroup(groupCode);
                    }
                    else
                    {
                        using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                        {
                            fMessage.ShowDialog();
                        }
                        return;
                    }
                }
            }
            // Reached after either a successful insert or a successful update.
            SetBusinessPeriodBasedOnCombobox();


        }

        /// <summary>
        /// Sub-group counterpart of the group Apply. It inserts into an empty sub-group slot or
        /// renames the checked sub-group, always under the checked parent group.
        /// </summary>
        private void btnSubGroupApply_Click(object sender, EventArgs e)
        {
            Control cc = GetCheckedMenuGroup();
            Control subCC = GetCheckedSubGroup();

            // GetCheckedSubGroup returns null whenever sub-categories are disabled, so in that
            // case this handler does nothing.
            if (subCC == null || cc == null) return;

            // The parent code comes from the checked group's Tag. It is null when the checked
            // group button is an empty slot.
            string groupCode = cc.Tag?.ToString();

            if (txtSubGroupName.Text.Trim() == string.Empty)
            {
                using (var fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1336")))
                {
                    fMessage.ShowDialog();
                }
                SetBusinessPeriodBasedOnCombobox();
                return;
            }

            // ExistsSubGroupName receives the checked sub-group's code, or null for an empty slot.
            if (ExistsSubGroupName(subCC.Tag?.ToString()))
            {
                using (var fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                {
                    fMessage.ShowDialog();
                }
                SetBusinessPeriodBasedOnCombobox();
                return;
            }

            if (subCC.Tag == null)
            {
                // As with groups, only the grid row is used, and LOCX is stored as '0'.
                int row = GetCheckedSubGroupButtonPosition();

                if (chkDupSubGroup(row))
                {
                    SetBusinessPeriodBasedOnCombobox();
                    return;
                }

                var sqlInsert = new StringBuilder();

                sqlInsert.AppendLine("DECLARE @SUBGROUP_CODE VARCHAR(5)");
                sqlInsert.AppendLine("");
                // Codes follow the same max-plus-one scheme as groups but in MENU_SUB_GROUP: 10001
                // when the table is empty, otherwise the highest code plus one.
                sqlInsert.AppendLine("SELECT @SUBGROUP_CODE = ISNULL(MAX(SUBGROUP_CODE), 10000) + 1");
                sqlInsert.AppendLine("  FROM MENU_SUB_GROUP");
                sqlInsert.AppendLine("");
                sqlInsert.AppendLine("INSERT INTO MENU_SUB_GROUP (");
                sqlInsert.AppendLine("SUBGROUP_CODE, GROUP_CODE, NAME1, NAME2, HIDE, LOCX, LOCY, LOCZ, NAMEFONTCOLOR, NAMEHIDE, REG_EMPCODE, REG_DATE");
                sqlInsert.AppendLine(")");
                sqlInsert.AppendLine("VALUES (");
                sqlInsert.AppendLine("  @SUBGROUP_CODE -- SUB GROUP_CODE");
                sqlInsert.AppendLine(", @GROUP_CODE -- GROUP_CODE");
                sqlInsert.AppendLine(", @category_name -- NAME1");
                sqlInsert.AppendLine(", @SecName -- NAME2");
                sqlInsert.AppendLine(", '0' -- HIDE");
                sqlInsert.AppendLine(", '0' -- LOCX");
                sqlInsert.AppendLine(string.Format(", '{0}' -- LOCY", row));
                sqlInsert.AppendLine(string.Format(", '{0}' -- LOCZ", CurrentSubGroupPage));
                sqlInsert.AppendLine(", '000000' -- NAMEFONTCOLOR");
                sqlInsert.AppendLine(", '0' -- NAMEHIDE");
                sqlInsert.AppendLine(string.Format(", '{0}' -- REG_EMPCODE", clsUtil.getempno()));
                sqlInsert.AppendLine(", GETDATE()");
                sqlInsert.AppendLine(")");

                var dbManager = cGlobal.GetDBManager("COMMON");
                SqlCommand sqlCommandInsert = new SqlCommand();
                {
                    sqlCommandInsert.Parameters.AddWithValue("@category_name", SqlDbType.NVarChar).Value = txtSubGroupName.Text.Trim();
                    sqlCommandInsert.Parameters.AddWithValue("@SecName", SqlDbType.NVarChar).Value = txtSubGroupSecName.Text.Trim();
                    // GROUP_CODE is sent as a parameter, and its .Value replaces the enum passed
                    // to AddWithValue.
                    sqlCommandInsert.Parameters.AddWithValue("@GROUP_CODE", SqlDbType.NVarChar).Value = groupCode;
                    sqlCommandInsert.CommandText = sqlInsert.ToString();
                }

                if (dbManager.ExecuteQuery(sqlCommandInsert))
                {
                    try
                    {
                        // The sub-group selection is cleared before this group's sub-groups are
                        // reloaded. After the redraw, the original slot button is checked again.
                        UncheckSubGroupButton();
                        LoadSubGroup(groupCode);
                    }
                    catch (Exception ex)
                    {
                        using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                        {
                            fMessage.ShowDialog();
                            ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", ZENMETOR.Util.Log4NetLogger.LogType.Fatal, ex);
                            return;
                        }
                    }
                    DrawSubGroup();
                    (subCC as PBImgRadioButton).Checked = true;
                }
                else
                {
                    using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        fMessage.ShowDialog();
                    }
                    return;
                }
            }
            else
            {
                // The update changes only NAME1 and NAME2, matched by SUBGROUP_CODE alone.
                string subGroupCode = subCC.Tag.ToString();
                {
                    StringBuilder sqlUpdate = new StringBuilder();
                    sqlUpdate.AppendLine("UPDATE MENU_SUB_GROUP SET NAME1 = @name1,NAME2=@name2");
                    sqlUpdate.AppendLine("WHERE SUBGROUP_CODE = @subGroupCode");
                    SqlCommand sqlCommandUpdate = new SqlCommand();
                    {
                        sqlCommandUpdate.Parameters.AddWithValue("@name1", SqlDbType.NVarChar).Value = txtSubGroupName.Text.Trim();
                        sqlCommandUpdate.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = txtSubGroupSecName.Text.Trim();
                        sqlCommandUpdate.Parameters.AddWithValue("@subGroupCode", subGroupCode);
                        sqlCommandUpdate.CommandText = sqlUpdate.ToString();
                    }
                    var dbManager = cGlobal.GetDBManager("COMMON");
                    if (dbManager.ExecuteQuery(sqlCommandUpdate))
                    {
                        try
                        {
                            // Only the sub-groups of the current parent are reloaded. Groups and
                            // menu items are untouched by a sub-group rename.
                            LoadSubGroup(groupCode);
                        }
                        catch (Exception ex)
                        {
                            using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                            {
                                fMessage.ShowDialog();
                                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", ZENMETOR.Util.Log4NetLogger.LogType.Fatal, ex);
                                return;
                            }
                        }

                        DrawSubGroup();
                    }
                    else
                    {
                        using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                        {
                            fMessage.ShowDialog();
                        }
                        return;
                    }
                }
            }
            SetBusinessPeriodBasedOnCombobox();



        }

        /// <summary>
        /// Deletes the checked sub-group of the checked menu group. The codes are concatenated
        /// directly into the statement as unquoted values.
        /// </summary>
        private void btnSubGroupDelete_Click(object sender, EventArgs e)
        {
            Control mg_cc = GetCheckedMenuGroup();
            string groupCode = mg_cc?.Tag?.ToString();
            Control cc = GetCheckedSubGroup();
            // "0" stays as the code only if the loop below finds no checked button with a
            // non-blank Tag.
            string subGroupCode = "0";

            // An unchecked panel or an empty slot shows message 8608 and stops.
            if (cc == null || cc.Tag == null)
            {
                using (var fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("8608")))
                {
                    fMessage.ShowDialog();
                }
                return;
            }

            // Scans the sub-category panel again and takes the first checked button with a
            // non-blank Tag, skipping empty slots.
            foreach (PBImgRadioButton rb in tlpSubCategory.Controls.OfType<PBImgRadioButton>())
            {
                if (rb == null || string.IsNullOrWhiteSpace(rb?.Tag?.ToString()))
                    continue;

                if (rb.Checked)
                {
                    subGroupCode = rb.Tag.ToString();
                    break;
                }
            }

            try
            {
                var sql = new StringBuilder();
                sql.AppendLine("delete from MENU_SUB_GROUP");
                sql.AppendLine("where SUBGROUP_CODE = " + subGroupCode);
                sql.AppendLine("and GROUP_CODE = " + groupCode);

                // A result of 0 shows the same message as having nothing selected. The panel is
                // cleared, reloaded and redrawn either way.
                var result = clsDBProcess.DBExec(sql.ToString(), true, true);
                if (result == 0)
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(clsConfig.getmsg("8608"));
                }
                UncheckSubGroupButton();
                LoadSubGroup(groupCode);
                DrawSubGroup();
            }
            catch (Exception ex)
            {
                using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fMessage.ShowDialog();
                    ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", ZENMETOR.Util.Log4NetLogger.LogType.Fatal, ex);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the first checked PBImgRadioButton among the group panel's direct children,
        /// skipping other control types. Returns null when none is checked.
        /// </summary>
        private Control GetCheckedMenuGroup()
        {
            foreach (var c in tlpMenuGroup.Controls)
            {
                var rb = c as PBImgRadioButton;
                if (rb != null && rb.Checked)
                    return rb;
            }
            return null;
        }

        /// <summary>
        /// Always returns null while sub-categories are disabled. Every sub-group handler therefore
        /// behaves as if nothing is selected.
        /// </summary>
        private Control GetCheckedSubGroup()
        {
            if (subCategoriesEnabled)
            {
                foreach (var c in tlpSubCategory.Controls)
                {
                    var rb = c as PBImgRadioButton;
                    if (rb != null && rb.Checked)
                        return rb;
                }
            }
            return null;
        }

        /// <summary>
        /// Menu-item buttons are PMenuRadioButton, unlike the PBImgRadioButton used for group and
        /// sub-group buttons.
        /// </summary>
        private Control GetCheckedMenu()
        {
            foreach (var c in tlpMenu.Controls)
            {
                var rb = c as PMenuRadioButton;
                if (rb != null && rb.Checked)
                    return rb;
            }
            return null;
        }

        /// <summary>
        /// Returns the checked button's grid row, or -1 when nothing is checked. The column is
        /// ignored.
        /// </summary>
        private int GetCheckedMenuGroupButtonPosition()
        {
            var c = GetCheckedMenuGroup();
            if (c == null) return -1;
            return tlpMenuGroup.GetCellPosition(c).Row;
        }

        private int GetCheckedSubGroupButtonPosition()
        {
            var c = GetCheckedSubGroup();
            if (c == null) return -1;
            return tlpSubCategory.GetCellPosition(c).Row;
        }

        /// <summary>
        /// Returns the full cell of the checked menu button, or (-1, -1) when none is checked.
        /// </summary>
        private TableLayoutPanelCellPosition GetCheckedMenuButtonPosition()
        {
            var c = GetCheckedMenu();
            if (c == null)
                return new TableLayoutPanelCellPosition(-1, -1);

            return tlpMenu.GetCellPosition(c);
        }

        /// <summary>
        /// Returns an empty string both when nothing is checked and when an empty slot is checked,
        /// so callers cannot tell these two cases apart.
        /// </summary>
        private string GetCheckedMenuGroupCode()
        {
            var c = GetCheckedMenuGroup();
            if (c == null) return string.Empty;
            if (c.Tag == null) return string.Empty;
            return c.Tag.ToString();
        }

        private string GetCheckedSubGroupCode()
        {
            var c = GetCheckedSubGroup();
            if (c == null) return string.Empty;
            if (c.Tag == null) return string.Empty;
            return c.Tag.ToString();
        }

        private string GetCheckedMenuCode()
        {
            var c = GetCheckedMenu();
            if (c == null) return string.Empty;
            if (c.Tag == null) return string.Empty;
            return c.Tag.ToString();
        }

        /// <summary>
        /// Sets AllowDrop on each direct child of the container only. Nested controls are not
        /// changed.
        /// </summary>
        private void ChangeAllowDrag(ScrollableControl container, bool isAllowDrag)
        {
            foreach (var item in container.Controls)
            {
                ((Control)item).AllowDrop = isAllowDrag;
            }
        }
        #endregion

        #region MENU ITEM LOCATION

        /// <summary>
        /// Removes one placement of the checked menu item. The match is on item, checked group,
        /// current menu page and sub-group.
        /// </summary>
        private void btnDeleteMenu_Click(object sender, EventArgs e)
        {
            string itemCode = GetCheckedMenuCode();
            string groupCode = GetCheckedMenuGroupCode();
            string subGroupCode = GetCheckedSubGroupCode();

            if (string.IsNullOrEmpty(itemCode)) return;


            var sql = new StringBuilder();

            // ISNULL turns a null SUBGROUP_CODE into '', so with no sub-group checked (an empty
            // code) the statement matches items stored with a null or empty sub-group.
            sql.AppendLine("DELETE MENU_ITEM WHERE ITEM_CODE = @itemCode AND GROUP_CODE = @groupCode AND LOCZ = @currentPage AND ISNULL(SUBGROUP_CODE, '') = @subGroupCode");

            SqlCommand sqlCommandDelete = new SqlCommand();
            {
                sqlCommandDelete.Parameters.AddWithValue("@itemCode", itemCode);
                sqlCommandDelete.Parameters.AddWithValue("@groupCode", groupCode);
                sqlCommandDelete.Parameters.AddWithValue("@currentPage", CurrentMenuPage.ToString());
                sqlCommandDelete.Parameters.AddWithValue("@subGroupCode", subGroupCode);
                sqlCommandDelete.CommandText = sql.ToString();
            }

            var dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(sqlCommandDelete))
            {
                try
                {
                    // The cell is read before reloading, so the same cell can be checked again
                    // after the redraw, selecting whatever now occupies it.
                    var cellPosition = GetCheckedMenuPosition();
                    LoadMenu();
                    DrawMenu();
                    SelectGroupList();

                    var rb = GetMenuControlByPosition(cellPosition);
                    rb.Checked = true;
                }
                catch (Exception ex)
                {
                    using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        fMessage.ShowDialog();
                        ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", ZENMETOR.Util.Log4NetLogger.LogType.Fatal, ex);
                        return;
                    }
                }
            }
            else
            {
                using (var fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fMessage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// With no checked menu button, or an empty slot (empty code), this opens AddMenu.
        /// Otherwise it opens EditMenu for the checked item.
        /// </summary>
        private void btnAddMenu_New_Click(object sender, EventArgs e)
        {
            string itemCode = GetCheckedMenuCode();
            if (string.IsNullOrWhiteSpace(itemCode))
            {
                AddMenu();
                return;
            }
            EditMenu();
        }
        #endregion
    }
}
