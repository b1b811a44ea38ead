/*
 * Maintains the business-period flags (default, breakfast, lunch, dinner) of menu groups and
 * items, checks button-slot conflicts, copies one POS's group assignments to another, and re-lays
 * out group buttons. The four _show* fields are shared state. The two period-edit handlers fill
 * them from a selection dialog, run conflict checks that read the same fields, and write the flags
 * to MENU_GROUP or MENU_ITEM. In finally, each handler resets the fields from cboBusinessTime and
 * redraws through ClearAll and then LoadAll. A group's slot is LOCY (row 0–9 on a page) and LOCZ
 * (page). Sorting either renumbers groups in one SQL update or moves each group through
 * FindSuitablePosition and UpdateMenuGroupLocation.
 */
using ZENMETOR.Util;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using Models;
using Models.Enum;
using Models.CSharp;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_N : ZENMETOR.Util.POSForm
    {
        #region Form events
        /// <summary>
        /// Clears all four period flags and then sets the one that matches the combobox index,
        /// along with menuTime. Index 2, for example, gives _showLunch = true and
        /// MenuTimeEnum.Lunch. An index outside 0–3, such as -1 when nothing is selected, leaves
        /// every flag false and keeps the previous menuTime.
        /// </summary>
        void SetBusinessPeriodBasedOnCombobox()
        {
            _showDefault = false;
            _showBreakFast = false;
            _showLunch = false;
            _showDinner = false;
            switch (cboBusinessTime.SelectedIndex)
            {
                case 0:
                    _showDefault = true;
                    menuTime = MenuTimeEnum.Default;
                    break;
                case 1:
                    _showBreakFast = true;
                    menuTime = MenuTimeEnum.Breakfast;
                    break;
                case 2:
                    _showLunch = true;
                    menuTime = MenuTimeEnum.Lunch;
                    break;
                case 3:
                    _showDinner = true;
                    menuTime = MenuTimeEnum.Dinner;
                    break;
            }
        }

        /// <summary>
        /// Edits the periods of the checked menu group. The dialog is pre-filled from the group's
        /// stored flags in dtMenuGroup, where "1" means on. On OK the chosen flags go into the
        /// shared fields and are checked for slot conflicts. They are then written to the group and
        /// to every item in it, so the group's items take on the same periods.
        /// </summary>
        private void pGBusinessHour_Click(object sender, EventArgs e)
        {
            try
            {
                // This is a DataTable filter expression, not a database query. Zero or several
                // matching rows skip the whole edit, and only the finally reload runs.
                DataRow[] sGroup = dtMenuGroup.Select(string.Format("GROUP_CODE = '{0}'", GetCheckedMenuGroupCode()));
                if (sGroup.Length == 1)
                {
                    using (var form = new F_CODE_MITEM_BUSIHOUR_SELECTION(sGroup[0]["DEFUALT"].ToString() == "1",
                        sGroup[0]["BREAKFAST"].ToString() == "1",
                        sGroup[0]["LUNCH"].ToString() == "1",
                        sGroup[0]["DINNER"].ToString() == "1"))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // The fields must be assigned before the conflict check, because
                            // CheckIsOtherGroupExistsInLocation reads them rather than taking
                            // parameters.
                            _showDefault = form.DefaultShow;
                            _showBreakFast = form.BreakFastShow;
                            _showLunch = form.LunchShow;
                            _showDinner = form.DinnerShow;

                            // The check has already shown its message when it returns true. The
                            // return still passes through finally, which puts the fields back to
                            // the combobox period.
                            if(CheckIsOtherGroupExistsInLocation())
                            {
                                return;
                            }

                            StringBuilder sbQuery = new StringBuilder();

                            // Appends one UPDATE per table to the shared builder. Convert.ToInt32
                            // turns each bool into 1 or 0, written as quoted text. Choosing only
                            // lunch, for example, gives BREAKFAST = '0', LUNCH = '1', DINNER =
                            // '0', DEFUALT = '0'.
                            void AppendUpdatePeriodQuery(string table)
                            {
                                sbQuery.AppendLine($"    UPDATE {table} SET");
                                sbQuery.AppendLine($"    BREAKFAST = '{Convert.ToInt32(_showBreakFast)}'");
                                sbQuery.AppendLine($"    ,LUNCH = '{Convert.ToInt32(_showLunch)}'");
                                sbQuery.AppendLine($"    ,DINNER = '{Convert.ToInt32(_showDinner)}'");
                                sbQuery.AppendLine($"    ,DEFUALT = '{Convert.ToInt32(_showDefault)}'");
                                sbQuery.AppendLine("WHERE GROUP_CODE = '" + SqlText(GetCheckedMenuGroupCode()) + "'");
                            }

                            AppendUpdatePeriodQuery("MENU_GROUP");
                            AppendUpdatePeriodQuery("MENU_ITEM");

                            // Both UPDATE statements go to the database in a single DBExec call.
                            ZENMETOR.Util.clsDBProcess.DBExec(sbQuery.ToString(), true, false);
                        }
                        else
                            return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged here, while pBBusinessHour_Click logs the
                // full exception text.
                clsUtil.writeerrlog(ex.Message, true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                // Runs on every exit, including cancel and the early returns. It discards the
                // dialog's choices from the shared fields and rebuilds the button grid, clearing
                // it before loading it again.
                SetBusinessPeriodBasedOnCombobox();
                ClearAll();
                LoadAll();
            }

        }

        /// <summary>
        /// Returns true, after showing message 7117, when another group already occupies the target
        /// row on the current group page in any period enabled in the shared fields. newLocationY
        /// overrides the row; otherwise the checked group button's row is used. Periods are tested
        /// in the order Default, Breakfast, Lunch, Dinner, and the first conflict ends the check,
        /// so at most one message appears.
        /// </summary>
        private bool CheckIsOtherGroupExistsInLocation(int? newLocationY = null)
        {
            bool HasOtherGroupAtPositionInPeriod(MenuPeriodEnum period)
            {
                // When the CF155 value at index 13 is not "1", every per-period test returns false
                // without querying, so the method as a whole returns false.
                if (clsConfig.codevals("CF155", 13) != "1")
                {
                    return false;
                }

                int newLocY = newLocationY ?? GetCheckedMenuGroupButtonPosition();
                var newLocZ = CurrentMenuGroupPage;

                StringBuilder sbQuery = new StringBuilder();
                // The checked group itself is excluded, so its own current slot never counts as a
                // conflict. The period filter means a group in a different period does not block
                // the slot. For example, if the checked group is set to lunch and another group at
                // LOCY 3, LOCZ 0 is flagged only for dinner, the count is 0 and there is no
                // conflict.
                sbQuery.AppendLine($"SELECT COUNT(*) FROM MENU_GROUP");
                sbQuery.AppendLine($"WHERE LOCY = '{newLocY}' and LOCZ = '{newLocZ}' AND GROUP_CODE != '{SqlText(GetCheckedMenuGroupCode())}'");
                switch (period)
                {
                    case MenuPeriodEnum.Default:
                        sbQuery.AppendLine("AND DEFUALT = '1'");
                        break;
                    case MenuPeriodEnum.Breakfast:
                        sbQuery.AppendLine("AND Breakfast = '1'");
                        break;
                    case MenuPeriodEnum.Lunch:
                        sbQuery.AppendLine("AND Lunch = '1'");
                        break;
                    case MenuPeriodEnum.Dinner:
                        sbQuery.AppendLine("AND Dinner = '1'");
                        break;
                }

                // DBSelect returns the count as text; any value other than "0" counts as an
                // occupied slot.
                return ZENMETOR.Util.clsDBProcess.DBSelect(sbQuery.ToString(), true) != "0";
            }

            if (_showDefault && HasOtherGroupAtPositionInPeriod(MenuPeriodEnum.Default))
            {
                PME_Common.ShowMessageDialog(7117);
                return true;
            }

            if (_showBreakFast && HasOtherGroupAtPositionInPeriod(MenuPeriodEnum.Breakfast))
            {
                PME_Common.ShowMessageDialog(7117);
                return true;
            }

            if (_showLunch && HasOtherGroupAtPositionInPeriod(MenuPeriodEnum.Lunch))
            {
                PME_Common.ShowMessageDialog(7117);
                return true;
            }

            if (_showDinner && HasOtherGroupAtPositionInPeriod(MenuPeriodEnum.Dinner))
            {
                PME_Common.ShowMessageDialog(7117);
                return true;
            }

            return false;
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }
        /// <summary>
        /// Blanks the ten group buttons in column 0 of tlpMenuGroup, rows 0 to 9. Each of those
        /// cells is expected to hold a PBImgRadioButton. Sub-group and item buttons are not touched
        /// here; LoadAll repaints the grid afterwards.
        /// </summary>
        private void ClearAll()
        {
            for (int i = 0; i < 10; i++)
            {
                var btn = tlpMenuGroup.GetControlFromPosition(0, i) as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;
                btn.Checked = false;
                btn.Text = string.Empty;
                btn.Tag = null;
                btn.Checked = false;
            }
        }

        private void label34_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edits the periods of the checked menu item. The dialog is pre-filled from the shared
        /// fields, which reflect the combobox period, not from the item's stored flags. After OK,
        /// the update runs only when an item is checked, every chosen period is also enabled on the
        /// item's group, and the item's slot is free in those periods. It then updates just that
        /// one MENU_ITEM row.
        /// </summary>
        private void pBBusinessHour_Click(object sender, EventArgs e)
        {
            try
            {
                using (var form = new F_CODE_MITEM_BUSIHOUR_SELECTION(_showDefault, _showBreakFast, _showLunch, _showDinner))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        _showDefault = form.DefaultShow;
                        _showBreakFast = form.BreakFastShow;
                        _showLunch = form.LunchShow;
                        _showDinner = form.DinnerShow;

                        // The fields already hold the dialog's values at this point; the finally
                        // block resets them after any of these returns.
                        if (string.IsNullOrWhiteSpace(GetCheckedMenuCode()))
                        {
                            return;
                        }
                        // CheckGroupExistsInOtherPeriod returns true when the item's periods are
                        // allowed, so a false result stops the save.
                        if (!CheckGroupExistsInOtherPeriod())
                        {
                            return;
                        }
                        if (CheckItemExistsInLocation())
                        {
                            return;
                        }

                        StringBuilder sbQuery = new StringBuilder();
                        sbQuery.AppendLine($"    UPDATE MENU_ITEM SET");
                        sbQuery.AppendLine($"    BREAKFAST = '{Convert.ToInt32(_showBreakFast)}'");
                        sbQuery.AppendLine($"    ,LUNCH = '{Convert.ToInt32(_showLunch)}'");
                        sbQuery.AppendLine($"    ,DINNER = '{Convert.ToInt32(_showDinner)}'");
                        sbQuery.AppendLine($"    ,DEFUALT = '{Convert.ToInt32(_showDefault)}'");
                        sbQuery.AppendLine("WHERE GROUP_CODE = '" + SqlText(GetCheckedMenuGroupCode()) + "' AND ITEM_CODE = '" + SqlText(GetCheckedMenuCode()) + "'");

                        ZENMETOR.Util.clsDBProcess.DBExec(sbQuery.ToString(), true, false);
                    }
                    else
                        return;
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text, including the stack trace, before showing the
                // generic error dialog.
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                SetBusinessPeriodBasedOnCombobox();
                ClearAll();
                LoadAll();
            }
        }

        /// <summary>
        /// The inventory unit can be chosen only while the weight option is ticked.
        /// </summary>
        private void chkWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWeight.Checked)
                cboInventoryUnit.Enabled = true;
            else
                cboInventoryUnit.Enabled = false;
        }
        /// <summary>
        /// Returns true when every period enabled in the shared fields is also enabled on the
        /// checked group in MENU_GROUP. Otherwise it shows message 7118 and returns false at the
        /// first missing period. For example, if the group is flagged breakfast and lunch and the
        /// item is set to dinner, the dinner count is 0 and the result is false.
        /// </summary>
        private bool CheckGroupExistsInOtherPeriod()
        {
            bool HasGroupInPeriod(MenuPeriodEnum period)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine("SELECT COUNT(*) FROM MENU_GROUP");
                builder.AppendLine("WHERE GROUP_CODE = '" + SqlText(GetCheckedMenuGroupCode()) + "'");
                switch (period)
                {
                    case MenuPeriodEnum.Default:
                        builder.AppendLine("AND DEFUALT = '1'");
                        break;
                    case MenuPeriodEnum.Breakfast:
                        builder.AppendLine("AND Breakfast = '1'");
                        break;
                    case MenuPeriodEnum.Lunch:
                        builder.AppendLine("AND Lunch = '1'");
                        break;
                    case MenuPeriodEnum.Dinner:
                        builder.AppendLine("AND Dinner = '1'");
                        break;
                }
                return ZENMETOR.Util.clsDBProcess.DBSelect(builder.ToString(), true) != "0";
            }

            if (_showDefault && !HasGroupInPeriod(MenuPeriodEnum.Default))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(7118);
                return false;
            }
            if (_showBreakFast && !HasGroupInPeriod(MenuPeriodEnum.Breakfast))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(7118);
                return false;
            }
            if (_showLunch && !HasGroupInPeriod(MenuPeriodEnum.Lunch))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(7118);
                return false;
            }
            if (_showDinner && !HasGroupInPeriod(MenuPeriodEnum.Dinner))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(7118);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Barcode and the department/item-code pair act as mutually exclusive search inputs.
        /// Entering a barcode empties and disables the other two, and clearing the barcode enables
        /// them again. txtDepartment_TextChanged does the reverse.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtBarcode.Text))
            {
                txtDepartment.Text = "";
                txtItemCode.Text = "";
                txtDepartment.Enabled = false;
                txtItemCode.Enabled = false;
            }
            else
            {
                txtDepartment.Enabled = true;
                txtItemCode.Enabled = true;
            }
        }

        /// <summary>
        /// Switching the POS clears the grid, rebinds the menu types for that POS and then reloads
        /// everything.
        /// </summary>
        private void cboPosList_SelectedValueChanged(object sender, EventArgs e)
        {
            ClearAll();
            BindMenuTypesCombo();
            LoadAll();
        }

        /// <summary>
        /// Replaces the destination POS's group assignments with a copy of the source POS's
        /// assignments, after confirmation with message 7959. The batch runs in this order: delete
        /// the destination rows, purge groups left with no POS, then insert the source's group
        /// codes under the destination POS_ID. Because the purge runs after the delete, groups used
        /// only by the destination lose their groups and items. Groups also assigned to the source
        /// survive, because the source rows still exist.
        /// </summary>
        private void btnMenuCopy_MouseClick(object sender, MouseEventArgs e)
        {
            string dst_menu_id = cboPosList.SelectedValue?.ToString();
            string src_menu_id = cboCopyPOSMenu.SelectedValue?.ToString();
            // Copying a POS onto itself would delete and then re-insert the same rows, so the
            // method returns without doing anything.
            if (dst_menu_id.Equals(src_menu_id))
            {
                return;
            }

            if (!PME_Common.ShowYesNoDialog(7959))
            {
                return;
            }

            var sb = new StringBuilder();
            sb.AppendLine($"DELETE FROM MENU_GROUP_POS WHERE POS_ID='{SqlText(dst_menu_id)}'");
            sb.AppendLine();
            DeleteEmptyGroups(sb);
            sb.AppendLine($"INSERT INTO MENU_GROUP_POS(GROUP_CODE, POS_ID)");
            sb.AppendLine($"SELECT GROUP_CODE, '{SqlText(dst_menu_id)}' FROM MENU_GROUP_POS WHERE POS_ID='{SqlText(src_menu_id)}'");
            sb.AppendLine();
            // The DELETE, purge and INSERT statements are sent together in a single DBExec call.
            ZENMETOR.Util.clsDBProcess.DBExec(sb.ToString(), true, false);
            PME_Common.ShowSaveSucessfulDialog();
            // Reloads groups, menus and item print data and redraws the group buttons, instead of
            // going through ClearAll and LoadAll.
            LoadMenuGroup();
            LoadMenu();
            LoadItemPrint();
            DrawMenuGroup();
        }

        private void txtDepartment_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtDepartment.Text) || !string.IsNullOrWhiteSpace(txtItemCode.Text))
            {
                txtBarcode.Text = "";
                txtBarcode.Enabled = false;
            }
            else
            {
                txtBarcode.Enabled = true;
            }
        }

        /// <summary>
        /// The item counterpart of CheckIsOtherGroupExistsInLocation. It shows message 7119 and
        /// returns true when another item in the same group and sub-group sits in the same column,
        /// row and item page in any enabled period. It is subject to the same CF155 index 13
        /// setting.
        /// </summary>
        private bool CheckItemExistsInLocation()
        {
            bool HasOtherItemAtPositionInPeriod(MenuPeriodEnum period)
            {
                if (clsConfig.codevals("CF155", 13) != "1")
                {
                    return false;
                }
                // The checked item button's grid column is stored as LOCX and its row as LOCY;
                // LOCZ is the current item page.
                int newLocX = GetCheckedMenuButtonPosition().Column;
                int newLocY = GetCheckedMenuButtonPosition().Row;
                int newLocZ = CurrentMenuPage;

                StringBuilder builder = new StringBuilder();
                builder.AppendLine($"SELECT COUNT(*) FROM MENU_ITEM");
                // ISNULL makes items with a NULL sub-group compare as an empty sub-group code. The
                // checked item's own code is excluded so that its current slot is not a conflict.
                builder.AppendLine($"WHERE LOCX = '{newLocX}' AND LOCY = '{newLocY}' and LOCZ = '{newLocZ}' AND GROUP_CODE = '{SqlText(GetCheckedMenuGroupCode())}' AND ISNULL(SUBGROUP_CODE, '') = '{SqlText(GetCheckedSubGroupCode())}' AND ITEM_CODE != '{SqlText(GetCheckedMenuCode())}'");
                switch (period)
                {
                    case MenuPeriodEnum.Default:
                        builder.AppendLine("AND DEFUALT = '1'");
                        break;
                    case MenuPeriodEnum.Breakfast:
                        builder.AppendLine("AND Breakfast = '1'");
                        break;
                    case MenuPeriodEnum.Lunch:
                        builder.AppendLine("AND Lunch = '1'");
                        break;
                    case MenuPeriodEnum.Dinner:
                        builder.AppendLine("AND Dinner = '1'");
                        break;
                }
                return ZENMETOR.Util.clsDBProcess.DBSelect(builder.ToString(), true) != "0";
            }

            if (_showDefault && HasOtherItemAtPositionInPeriod(MenuPeriodEnum.Default))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(7119);
                return true;
            }
            if (_showBreakFast && HasOtherItemAtPositionInPeriod(MenuPeriodEnum.Breakfast))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(7119);
                return true;
            }
            if (_showLunch && HasOtherItemAtPositionInPeriod(MenuPeriodEnum.Lunch))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(7119);
                return true;
            }
            if (_showDinner && HasOtherItemAtPositionInPeriod(MenuPeriodEnum.Dinner))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(7119);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the mobile description editor for the checked group. It maps the dialog's txtInput
        /// control to MENU_GROUP.MobDesc and picImage to MobImage, and passes the group's
        /// MobImageConfiguration converted to an int. Nothing happens when no group is checked.
        /// </summary>
        private void btnMobileDetails_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(GetCheckedMenuGroupCode()))
            {
                return;
            }

            CommonDesc cDesc = new CommonDesc();
            cDesc.TableName = "MENU_GROUP";
            cDesc.IDCol = "GROUP_CODE";
            cDesc.IDVal = GetCheckedMenuGroupCode();
            cDesc.Controls = new System.Collections.DictionaryEntry[]
            {
                new System.Collections.DictionaryEntry("txtInput", "MobDesc"),
                new System.Collections.DictionaryEntry("picImage", "MobImage")
            };

            cDesc.MobImageConfiguration = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT MobImageConfiguration FROM MENU_GROUP WHERE GROUP_CODE = '" + SqlText(GetCheckedMenuGroupCode()) + "'", true));
            using (var oDesc = new F_SET_DESC(cDesc))
            {
                oDesc.ShowDialog();
            }
        }

        private void rdoSubGroup_MouseClick(object sender, MouseEventArgs e)
        {
            SelectGroupList();
        }
        /// <summary>
        /// Only runs when sub-categories are enabled. It loads the group's non-hidden sub-groups
        /// into a fresh dtSubGroup and then blanks the sub-category buttons. DrawSubGroup has to
        /// run afterwards to show them.
        /// </summary>
        private void LoadSubGroup(string group_id)
        {
            if (subCategoriesEnabled)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine("SELECT * FROM MENU_SUB_GROUP");
                builder.AppendLine("WHERE HIDE <> 1 AND GROUP_CODE = '" + SqlText(group_id) + "'");
                builder.AppendLine("");
                dtSubGroup = new DataTable();
                ZENMETOR.Util.clsDBProcess.DBSelect(builder.ToString(), dtSubGroup, true, true);
                ClearSubGroupLayout();
            }
        }

        /// <summary>
        /// For each of the ten rows on the current sub-group page, it looks for the sub-group whose
        /// LOCZ is that page and whose LOCY is the row. Page 1, row 4, for example, matches LOCZ 1
        /// and LOCY 4. Exactly one match shows NAME1 and stores SUBGROUP_CODE in Tag. No match, or
        /// a duplicate, leaves the button blank.
        /// </summary>
        private void DrawSubGroup()
        {
            if (subCategoriesEnabled)
            {
                for (int i = 0; i < 10; i++)
                {
                    var btn = tlpSubCategory.GetControlFromPosition(0, i) as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;
                    DataRow[] rowData = dtSubGroup.Select(string.Format("LOCZ = '{0}' AND LOCY = '{1}'", currentSubGroupPage, i));
                    if (rowData.Length == 1)
                    {
                        btn.Text = rowData[0]["NAME1"].ToString();
                        btn.Tag = rowData[0]["SUBGROUP_CODE"].ToString();
                        btn.Checked = false;
                    }
                    else
                    {
                        btn.Text = string.Empty;
                        btn.Tag = null;
                        btn.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Every control in tlpSubCategory is cast to RadioButton. Only Text and Tag are cleared;
        /// the checked state is left as it is.
        /// </summary>
        private void ClearSubGroupLayout()
        {
            foreach (var c in tlpSubCategory.Controls)
            {
                var rb = (RadioButton)c;
                rb.Text = null;
                rb.Tag = null;
            }
        }

        private void cboMenuTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearAll();
            LoadAll();
        }
        /// <summary>
        /// Loads unit codes from BAS_D in the COMMON database. CODE joins BASH_CODE with the
        /// trimmed number BASD_CODE, so BASH_CODE 'UN' and BASD_CODE 3 give "UN3". Rows with FILED1
        /// = 'I' are excluded, and the unit named 'g' is sorted first. If the query fails, message
        /// 5638 is shown and the combobox stays unbound.
        /// </summary>
        private void InitInventoryUnitCombobox()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("SELECT BASH_CODE + RTRIM(LTRIM(STR(BASD_CODE))) AS CODE ,NAME");
            builder.AppendLine("  FROM BAS_D ");
            builder.AppendLine(" WHERE BASH_CODE = 'UN' AND (FILED1 IS NULL OR FILED1<>'I')");
            builder.AppendLine(" ORDER BY CASE WHEN NAME = 'g' THEN 0 ELSE 1 END");
            var dbbasicProfile = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();
            if (dbbasicProfile.SelectQuery(builder.ToString(), dt) == true)
            {
                cboInventoryUnit.DataSource = dt;
                cboInventoryUnit.DisplayMember = "NAME";
                cboInventoryUnit.ValueMember = "CODE";
            }
            else
            {
                using (F_BAS_MESSAGE mForm = new F_BAS_MESSAGE("",
                    clsConfig.getmsg("5638")))
                {
                    mForm.ShowDialog();
                }
            }
        }

        private void loadPOSComboBox()
        {
            var qry = new StringBuilder();
            qry.AppendLine("SELECT P.POS_ID, P.NAME FROM POS P");
            qry.AppendLine("WHERE POSTYPE IN (0,1,5,6,8,7,11)");

            DataTable qryDt = new DataTable();
            DataTable dt2 = new DataTable();
            // The same query fills two separate tables, which keeps the two comboboxes' selections
            // independent. Two ComboBoxes bound to one table on the same form share a currency
            // position, so they would follow each other.
            ZENMETOR.Util.clsDBProcess.DBSelect(qry.ToString(), qryDt, true, true);
            ZENMETOR.Util.clsDBProcess.DBSelect(qry.ToString(), dt2, true, true);

            cboPosList.DataSource = qryDt;
            cboPosList.ValueMember = "POS_ID";
            cboPosList.DisplayMember = "NAME";

            cboCopyPOSMenu.DataSource = dt2;
            cboCopyPOSMenu.ValueMember = "POS_ID";
            cboCopyPOSMenu.DisplayMember = "NAME";
        }

        private void btnWelnetecMenuName_Click(object sender, EventArgs e)
        {
            // The checked group code is passed as it is, even when no group is checked.
            string groupcode = GetCheckedMenuGroupCode();
            using (var frmWelnetec = new F_CODE_WELNETEC_MENU_NAME(groupcode))
            {
                frmWelnetec.ShowDialog();
            };
        }


        /// <summary>
        /// Appends two DELETEs for groups that have no MENU_GROUP_POS row; the LEFT JOIN leaves
        /// POS_ID NULL for them. Items are deleted first because both subqueries find groups
        /// through MENU_GROUP. If the groups were deleted first, the item subquery would no longer
        /// find them, and their items would remain.
        /// </summary>
        private void DeleteEmptyGroups(StringBuilder sb)
        {
            sb.AppendLine("DELETE FROM MENU_ITEM");
            sb.AppendLine("WHERE GROUP_CODE IN (");
            sb.AppendLine("    SELECT G.GROUP_CODE");
            sb.AppendLine("    FROM MENU_GROUP G");
            sb.AppendLine("    LEFT JOIN MENU_GROUP_POS P ON P.GROUP_CODE = G.GROUP_CODE");
            sb.AppendLine("    WHERE P.POS_ID IS NULL");
            sb.AppendLine(")");
            sb.AppendLine();

            sb.AppendLine("DELETE FROM MENU_GROUP");
            sb.AppendLine("WHERE GROUP_CODE IN (");
            sb.AppendLine("    SELECT G.GROUP_CODE");
            sb.AppendLine("    FROM MENU_GROUP G");
            sb.AppendLine("    LEFT JOIN MENU_GROUP_POS P ON P.GROUP_CODE = G.GROUP_CODE");
            sb.AppendLine("    WHERE P.POS_ID IS NULL");
            sb.AppendLine(")");
            sb.AppendLine();
        }

        /// <summary>
        /// Renumbers every group within its MENU_TYPE, ordered by GROUP_CODE. CNT is the zero-based
        /// rank; LOCZ = CNT / 10 (integer division) gives the page and LOCY = CNT % 10 gives the
        /// row. For example, the 23rd group has CNT 22 and lands on page 2, row 2.
        /// </summary>
        private void SortTheWholeMenu()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("UPDATE K SET LOCZ = A.CNT / 10, LOCY = (CNT) % 10 FROM MENU_GROUP K ");
            builder.AppendLine("INNER JOIN (");
            builder.AppendLine(" SELECT ROW_NUMBER() OVER(PARTITION BY MENU_TYPE ORDER BY MENU_TYPE, GROUP_CODE) - 1 AS CNT, GROUP_CODE, MENU_TYPE FROM MENU_GROUP");
            builder.AppendLine(" GROUP BY GROUP_CODE, MENU_TYPE");
            builder.AppendLine(") A ON A.GROUP_CODE = K.GROUP_CODE");

            ZENMETOR.Util.clsDBProcess.DBExec(builder.ToString(), true, false);
        }

        /// <summary>
        /// Uses the same renumbering as SortTheWholeMenu but only for groups of the given
        /// MENU_TYPE; groups of other types keep their slots.
        /// </summary>
        private void SortBasedOnMenuType(string menuType)
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("UPDATE K SET LOCZ = A.CNT / 10, LOCY = (CNT) % 10 FROM MENU_GROUP K ");
            builder.AppendLine("INNER JOIN (");
            builder.AppendLine(" SELECT ROW_NUMBER() OVER(PARTITION BY MENU_TYPE ORDER BY MENU_TYPE, GROUP_CODE) - 1 AS CNT, GROUP_CODE, MENU_TYPE FROM MENU_GROUP");
            builder.AppendLine(" WHERE MENU_TYPE = '" + SqlText(menuType) + "'");
            builder.AppendLine(" GROUP BY GROUP_CODE, MENU_TYPE");
            builder.AppendLine(") A ON A.GROUP_CODE = K.GROUP_CODE");

            ZENMETOR.Util.clsDBProcess.DBExec(builder.ToString(), true, false);
        }

        private void btnSortMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // The CF171 value at index 15 selects between renumbering by the selected menu type
            // and placing groups slot by slot for the current business period.
            if(clsConfig.codevals("CF171", 15).ToBool())
            {
                SortBasedOnMenuType(cboMenuTypes.SelectedValue?.ToString());
            }
            else
            {
                SortBasedOnCurrentMenuTime();
            }
            LoadAll();
        }

        /// <summary>
        /// Ranks the groups visible in the current menuTime: the DEFUALT flag, or DEFUALT combined
        /// with the period's own flag. The default case covers MenuTimeEnum.Default. It returns the
        /// computed LOCZ and LOCY with each GROUP_CODE, but SortBasedOnCurrentMenuTime reads only
        /// GROUP_CODE.
        /// </summary>
        private DataTable GetMenuGroupSeq()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("SELECT LOCZ = A.CNT / 10, LOCY = (CNT) % 10, K.GROUP_CODE FROM MENU_GROUP K ");
            builder.AppendLine("INNER JOIN (");
            builder.AppendLine(" SELECT ROW_NUMBER() OVER(PARTITION BY MENU_TYPE ORDER BY MENU_TYPE, GROUP_CODE) - 1 AS CNT, GROUP_CODE, MENU_TYPE FROM MENU_GROUP");
            switch(menuTime)
            {
                case MenuTimeEnum.Breakfast:
                    builder.AppendLine(" WHERE DEFUALT = 1 OR BREAKFAST = 1");
                    break;
                case MenuTimeEnum.Lunch:
                    builder.AppendLine(" WHERE DEFUALT = 1 OR LUNCH = 1");
                    break;
                case MenuTimeEnum.Dinner:
                    builder.AppendLine(" WHERE DEFUALT = 1 OR DINNER = 1");
                    break;
                default:
                    builder.AppendLine(" WHERE DEFUALT = 1");
                    break;
            }
            builder.AppendLine(" GROUP BY GROUP_CODE, MENU_TYPE");
            builder.AppendLine(") A ON A.GROUP_CODE = K.GROUP_CODE");

            var ret = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(builder.ToString(), ret, true, true);
            return ret;
        }

        /// <summary>
        /// Each group searches for a free slot starting at row 0, page 0, and its new slot is saved
        /// before the next group is placed. Later groups therefore find the earlier placements in
        /// the database. The search excludes the group itself, so its old slot does not block it.
        /// </summary>
        private void SortBasedOnCurrentMenuTime()
        {
            var dt = GetMenuGroupSeq();
            foreach(DataRow row in dt.Rows)
            {
                var menuGroupCode = row["GROUP_CODE"]?.ToString();
                var newLocation = FindSuitablePosition(menuGroupCode, 0, 0);
                UpdateMenuGroupLocation(menuGroupCode, newLocation.Item1, newLocation.Item2);
            }
        }

        /// <summary>Saves the menu group's slot (MENU_GROUP.LOCY, LOCZ).</summary>
        private void UpdateMenuGroupLocation(string groupCode, int locY, int locZ)
        {
            // Parameter values are sent separately from the SQL text, so no quote escaping is
            // needed here.
            var cmd = new System.Data.SqlClient.SqlCommand("UPDATE MENU_GROUP SET LOCY = @LOCY, LOCZ = @LOCZ WHERE GROUP_CODE = @GROUP_CODE");
            cmd.Parameters.AddWithValue("@LOCY", locY);
            cmd.Parameters.AddWithValue("@LOCZ", locZ);
            cmd.Parameters.AddWithValue("@GROUP_CODE", groupCode);
            ZENMETOR.Util.clsDBProcess.DBExec(cmd, true);
        }

        /// <summary>
        /// Scans slots in row-major order from the start slot: rows up to 9, then row 0 of the next
        /// page. Starting at (0,0) with rows 0 and 1 taken, for example, it returns (2,0). If all
        /// ten rows of page 0 are taken, it returns (0,1). Pages keep increasing until a free slot
        /// is found.
        /// </summary>
        private System.Tuple<int, int> FindSuitablePosition(string groupCode, int startLocY, int startLocZ)
        {
            var newLocY = startLocY;
            var newLocZ = startLocZ;

            while (CheckMenuGroupLocationExistsInOthersMenuTime(groupCode, newLocY, newLocZ))
            {
                newLocY++;
                if(newLocY > 9)
                {
                    newLocY = 0;
                    newLocZ++;
                }
            }

            return new Tuple<int, int>(newLocY, newLocZ);
        }

        /// <summary>
        /// Decides whether slot (newLocY, newLocZ) is taken for menuGroupCode. It lists other
        /// groups at that slot, grouped by their flags and code. If one of those group-and-flag
        /// combinations occurs in more than one row, the slot counts as taken. Otherwise each
        /// occupant is tested against the moving group. With no occupant, the result is false.
        /// </summary>
        private bool CheckMenuGroupLocationExistsInOthersMenuTime(string menuGroupCode, int newLocY, int newLocZ)
        {
            var newLocation_Y = newLocY;
            var newLocation_Z = newLocZ;
            var _query = new StringBuilder();
            _query.AppendLine($"SELECT DEFUALT, BREAKFAST, LUNCH, DINNER, GROUP_CODE, LOCY,LOCZ, COUNT(*) AS TotalCount FROM MENU_GROUP");
            _query.AppendLine($"WHERE LOCY = '{newLocation_Y}' and LOCZ = '{newLocation_Z}'");
            if (!string.IsNullOrWhiteSpace(menuGroupCode))
            {
                _query.AppendLine($" AND GROUP_CODE != '{SqlText(menuGroupCode)}'");
            }
            _query.AppendLine("GROUP BY DEFUALT, BREAKFAST, LUNCH, DINNER, GROUP_CODE,LOCY,LOCZ");

            var dt = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(_query.ToString(), dt, true, true);
            if (dt.Rows.Count > 0)
            {
                var groupAppearTwiceInSameTime = dt.Rows.OfType<DataRow>()
                    .Any(m => clsUtil.str2int32(m["TotalCount"]?.ToString()) > 1);
                if (groupAppearTwiceInSameTime)
                {
                    return true;
                }

                foreach (DataRow row in dt.Rows)
                {
                    // When neither the moving group nor the occupant is a default group, only an
                    // occupant whose current-period column holds the same value as the moving
                    // group's can block the slot. If the moving group's row cannot be read, the
                    // slot counts as taken.
                    if (IsMenuGroupDefault(menuGroupCode) == false && row["DEFUALT"]?.ToString() != "1")
                    {
                        var menuGroupData = GetMenuGroupData(menuGroupCode);
                        if (menuGroupData != null)
                        {
                            // The column name comes from GetMenuTimeAsString, so for
                            // MenuTimeEnum.Default this compares the DEFUALT columns.
                            var sameMenuPeriod = row[GetMenuTimeAsString(menuTime) ?? ""]?.ToString() == menuGroupData[GetMenuTimeAsString(menuTime) ?? ""]?.ToString();
                            if (!sameMenuPeriod)
                            {
                                continue;
                            }
                            var sameHorizontalPosition = row["LOCY"]?.ToString() == newLocation_Y.ToString();
                            if (!sameHorizontalPosition)
                            {
                                continue;
                            }

                            var sameSecondsPosition = IsSameLocZ(row["LOCZ"]?.ToString(), newLocation_Z.ToString());
                            if (!sameSecondsPosition)
                            {
                                continue;
                            }
                            return true;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // When either group is a default group, an occupant at the same row and
                        // page blocks the slot regardless of its period flags.
                        if (row["LOCY"]?.ToString() == newLocation_Y.ToString())
                        {
                            var sameSecondsPosition = IsSameLocZ(row["LOCZ"]?.ToString(), newLocation_Z.ToString());
                            if (sameSecondsPosition)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            else
            {
                if(IsMenuGroupDefault(menuGroupCode))
                {
                    return dt.Rows.OfType<DataRow>().Any(m => m["DEFUALT"]?.ToString() == "1");
                }
            }

            return false;
        }

        /// <summary>
        /// The pages match when the two texts are equal. If they differ, the new page still counts
        /// as a match when it equals the highest LOCZ among groups flagged in the current menuTime
        /// column. For example, old "1", new "3" and a maximum of "3" give true.
        /// </summary>
        private bool IsSameLocZ(string _oldLocZ, string _newLocZ)
        {
            if (_oldLocZ == _newLocZ)
            {
                return true;
            }
            else
            {
                var maxLocZ = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT MAX(LOCZ) FROM MENU_GROUP WHERE " + GetMenuTimeAsString(menuTime) + " = 1", true);
                if (maxLocZ == _newLocZ)
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsMenuGroupDefault(string menuGroupCode)
        {
            // A blank code returns false without querying the database.
            if (string.IsNullOrWhiteSpace(menuGroupCode))
            {
                return false;
            }
            var defaultValue = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT DEFUALT FROM MENU_GROUP WHERE GROUP_CODE = '" + SqlText(menuGroupCode) + "'", true);
            return defaultValue == "1";
        }

        /// <summary>
        /// The business period the menu group is flagged for in MENU_GROUP (BREAKFAST, LUNCH or
        /// DINNER = 1); a group flagged for none of them is an all-day group (Default, the DEFUALT column).
        /// </summary>
        private MenuTimeEnum GetMenuTimeThatBelongsToCurrentMenuGroup(string groupCode)
        {
            // The first flagged period wins, checked in the order Breakfast, Lunch, Dinner; a
            // group flagged both lunch and dinner, for example, gives Lunch. An unknown group
            // returns a null row, so every test fails and the result is Default.
            DataRow menuGroupData = GetMenuGroupData(groupCode);
            foreach (MenuTimeEnum menuTime in new[] { MenuTimeEnum.Breakfast, MenuTimeEnum.Lunch, MenuTimeEnum.Dinner })
            {
                if (menuGroupData?[GetMenuTimeAsString(menuTime)]?.ToString() == "1")
                {
                    return menuTime;
                }
            }
            return MenuTimeEnum.Default;
        }

        /// <summary>
        /// Returns the group's first matching row, or null when the code is not found.
        /// </summary>
        private DataRow GetMenuGroupData(string groupCode)
        {
            var dt = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(
                "SELECT GROUP_CODE, LOCY, LOCZ, DEFUALT, BREAKFAST,LUNCH, DINNER FROM MENU_GROUP WHERE GROUP_CODE = '" + SqlText(groupCode) + "'",
                dt,
                true,
                true);
            return dt.Rows.OfType<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// The uppercase enum name is used directly as a column name, so Lunch becomes "LUNCH".
        /// Every other value maps to the DEFUALT column. Callers place the result in SQL text and
        /// in DataRow indexers.
        /// </summary>
        private string GetMenuTimeAsString(MenuTimeEnum menuTime)
        {
            switch (menuTime)
            {
                case MenuTimeEnum.Breakfast:
                case MenuTimeEnum.Lunch:
                case MenuTimeEnum.Dinner:
                    return menuTime.ToString().ToUpper();
                default:
                    return "DEFUALT";
            }
        }

        /// <summary>
        /// Doubles each single quote so that a value can sit inside a quoted SQL literal; "Tom's"
        /// becomes "Tom''s". A null value is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }
        #endregion
    }
}
