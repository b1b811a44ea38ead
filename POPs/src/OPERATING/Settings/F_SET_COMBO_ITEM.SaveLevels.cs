/*
 * Handles the selection, save, delete and close actions of the combo settings form, which edits a
 * combo item's levels and the sub items in each level. Each handler first finds the checked level
 * button in tblSubGroup and, for item work, the button marked TempChecked in tblLevelItems. The
 * Tag values of those buttons carry the level code and sub item code that the repository calls
 * use. The shared isNew flag and the panel returned by GetCurrentPanel decide whether OnSave
 * inserts a level, updates a level or updates an item. After each write the code reloads dtLevels
 * or dtItems and redraws the buttons, and closing or finishing runs CheckEmptyLevels, which can
 * delete levels with no items or keep the form open.
 */
using ZENMETOR.Util;
using POPs.ETC;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_COMBO_ITEM : POSForm
    {
        /// <summary>
        /// Serves two kinds of item button: one with a Tag loads that sub item into the item panel
        /// for editing, and one without a Tag opens a picker that adds new sub items to the checked
        /// level.
        /// </summary>
        private void btnSubItem_Click(object sender, EventArgs e)
        {
            InitItemInfo();

            UnCheckItems();

            var btnGroup = tblSubGroup.Controls.OfType<CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked).FirstOrDefault();
            var btnItem = (CustomCtrl.ModifierButton)sender;

            if (btnItem != null && btnItem.Tag != null)
            {
                // A row matches only when both its sub menu code and its level equal the button
                // Tags, so rows of other levels are left out; with no checked level,
                // btnGroup?.Tag?.ToString() is null, Equals returns false and no row is found.
                var r = dtItems.Rows.OfType<DataRow>().Where(m => m["SUBMENU_CODE"].ToString().Equals(btnItem.Tag.ToString()) && m["SUBMENU_LEVEL"].ToString().Equals(btnGroup?.Tag?.ToString())).FirstOrDefault();
                if (r != null)
                {
                    txtItemName.Text = r["NAME1"].ToString();
                    // Each price column goes through str2float and is shown in
                    // PME_Common.PriceFormat, and UpdateItem reads these boxes back through
                    // str2float.
                    txtAdditionalPrice.Text = clsUtil.str2float(r["PRICE"], false).ToString(PME_Common.PriceFormat);
                    txtDineInPrice.Text = clsUtil.str2float(r["DINEIN"], false).ToString(PME_Common.PriceFormat);
                    txtQServePrice.Text = clsUtil.str2float(r["TAKEOUT"], false).ToString(PME_Common.PriceFormat);
                    txtDeliveryPrice.Text = clsUtil.str2float(r["DELIVERY"], false).ToString(PME_Common.PriceFormat);
                    txtDriveThruPrice.Text = clsUtil.str2float(r["DRIVETHRU"], false).ToString(PME_Common.PriceFormat);

                    var serviceItemSelect = cmbServiceProvider.DropDownControl as SelectServiceProvider;

                    // Gives the provider selector the keys of this sub item, with an empty
                    // SizeCode, and its PRICE; GetServiceProviderPriceQuery later reads the chosen
                    // providers back from the same control.
                    serviceItemSelect.SetData(new SelectServiceProvider.SubItemInputData() { ItemCode = r["ITEM_CODE"].ToString(), SubMenuCode = r["SUBMENU_CODE"].ToString(), SubMenuLevel = r["SUBMENU_LEVEL"].ToString(), SizeCode = "" }, clsUtil.str2float(r["PRICE"].ToString(), false));

                    txtDefaultQty.Text = clsUtil.str2int32(r["DefaultQty"]).ToString();


                    // Marks the record as existing, so a later Save on the item panel goes to
                    // UpdateItem instead of the insert branch.
                    isNew = false;

                    btnItem.BaseColor = Color.FromArgb(107, 143, 250);


                    var hasSizes = ItemRepository.HasSizes(btnItem.Tag?.ToString());

                    // A sub item with sizes has its prices edited through btnMenuSizes_MouseClick,
                    // so here the price boxes, the provider selector and Save are disabled; a sub
                    // item without sizes gets the reverse.
                    if (hasSizes)
                    {
                        txtAdditionalPrice.Enabled = txtDineInPrice.Enabled = txtQServePrice.Enabled = txtDeliveryPrice.Enabled = txtDriveThruPrice.Enabled = cmbServiceProvider.Enabled = false;
                        btnMenuSizes.Enabled = true;
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        txtAdditionalPrice.Enabled = txtDineInPrice.Enabled = txtQServePrice.Enabled = txtDeliveryPrice.Enabled = txtDriveThruPrice.Enabled = cmbServiceProvider.Enabled = true;
                        btnMenuSizes.Enabled = false;
                        btnSave.Enabled = true;
                    }
                    // TempChecked is how UpdateItem, btnMenuSizes_MouseClick and btnDelete_Click
                    // later find the selected item button.
                    btnItem.TempChecked = true;

                    btnSave.Text = clsConfig.getmsg(7437);    //* SAVE
                    btnDelete.Text = clsConfig.getmsg(7418);    //* DELETE

                    HideOtherPanels(pnlItem);
                    return;
                }
            }
            else if (btnItem.Tag == null)//New Selection for Level
            {
                if (btnGroup != null && btnGroup.Tag != null)
                {
                    using (F_SEL_MULTIPLE_ITEMS fSel = new F_SEL_MULTIPLE_ITEMS(itemCode, btnGroup.Tag?.ToString()))
                    {
                        if (fSel.ShowDialog() == DialogResult.OK)
                        {
                            var sel = fSel.subItems;

                            // Weight items are accepted only in a multi-selection level: if any
                            // picked item has IsWeight and the level is not multi-selection, their
                            // names are joined, for example "Cheese, Ham", into message 7846 and
                            // nothing is saved.
                            if (sel.Any(m => m.IsWeight))
                            {
                                //Check if the level is multiselection or not
                                if (!ComboRepository.IsLevelMultiSelection(itemCode, clsUtil.str2int32(btnGroup.Tag)))
                                {
                                    string itemsText = string.Join(", ", sel.Where(m => m.IsWeight).Select(m => m.ItemName).ToArray());
                                    PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7846), itemsText));

                                    return;
                                }
                            }

                            // An OK with an empty selection saves nothing and only sets the button
                            // captions for adding.
                            if (sel.Count > 0)
                            {
                                SaveSubMenuItems(sel);
                                // Re-runs the level button handler for the checked level after the
                                // insert.
                                btnSubGroup_Click(btnGroup, null);
                            }
                            else
                            {
                                btnSave.Text = clsConfig.getmsg(7424);      //ADD
                                btnDelete.Text = clsConfig.getmsg(7423);    //CANCEL
                            }
                        }
                    }
                }
                // Reached after a cancelled picker, a save or an empty selection, but not after
                // the weight-item message, which returns first.
                isNew = true;
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            OnSave(true);
        }

        /// <summary>
        /// showMessage only controls the empty level name prompt; the success and failure dialogs
        /// of the called methods still appear when btnFinish_Click passes false.
        /// </summary>
        private void OnSave(bool showMessage)
        {
            try
            {
                var currentPanel = GetCurrentPanel();
                // New records are inserted only for the level panel; with isNew set on the item
                // panel nothing is saved here, since new items come in through the picker in
                // btnSubItem_Click.
                if (isNew)
                {
                    if (currentPanel.Name == pnlLevel.Name)
                    {
                        if (string.IsNullOrWhiteSpace(txtLevelName.Text.Trim()))
                        {
                            if (showMessage)
                            {
                                PME_Common.ShowMessageDialog(7455); //Type some level names!
                            }
                            return;
                        }
                        else
                        {
                            InsertNewLevel();
                        }
                    }
                }
                else
                {
                    if (currentPanel.Name == pnlLevel.Name)
                    {
                        UpdateLevel();
                    }
                    else if (currentPanel.Name == pnlItem.Name)
                    {
                        UpdateItem();
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog($"Error Saving Combo Menu Details", Log4NetLogger.LogType.Error, ex);
                PME_Common.ShowSaveFailedDialog();
            }
        }

        /// <summary>
        /// Inserts a level for the checked level button; when copyFromGroup is true, the sub menu
        /// of the group chosen in cboComboGroup is copied into the new level, using the level code
        /// that InsertComboLevel returns.
        /// </summary>
        private void InsertNewLevel(bool copyFromGroup = false)
        {
            // Names are compared trimmed and ignoring case, so "Drinks " clashes with a stored
            // "drinks" and message 2094 stops the insert.
            if (dtLevels.Rows.OfType<DataRow>().Any(m => m["LEVEL_NAME"].ToString().Equals(txtLevelName.Text.Trim(), StringComparison.OrdinalIgnoreCase))) //Check DUPLICATE level Names
            {
                PME_Common.ShowMessageDialog(2094);
                return;
            }

            var btnGroup = tblSubGroup.Controls.OfType<CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked).FirstOrDefault();
            if (btnGroup != null)
            {
                string levelName = txtLevelName.Text.Trim();
                string levelSecName = txtLevelSecName.Text.Trim();
                int min = clsUtil.str2int32(txtMinimum.Text);
                int max = clsUtil.str2int32(txtMaximum.Text);
                bool isMultiSelect = chkMultipleItems.Checked;
                // The level number is the digits of the button name plus seven per page: a button
                // whose name holds the digit 3 on currentLevelPage 2 gives 3 + 14 = 17.
                int level = clsUtil.str2int32(Regex.Replace(btnGroup.Name, "[^0-9]+", string.Empty)) + (7 * currentLevelPage);
                // A blank link id is passed as null rather than as an empty string.
                string deliverectLinkId = string.IsNullOrWhiteSpace(DeliverectLinkId) ? null : DeliverectLinkId;

                var subMenuLevel = ComboRepository.InsertComboLevel(itemCode, levelName, levelSecName, level, min, max, isMultiSelect, deliverectLinkId);

                if (copyFromGroup)
                {
                    ComboRepository.CopySubMenuFromGroup(itemCode, clsUtil.str2int32(subMenuLevel), cboComboGroup.SelectedValue?.ToString());
                }

                LoadLevels();
                DrawLevels();

                PME_Common.ShowSaveSucessfulDialog();
            }
        }

        /// <summary>
        /// Updates the checked level; its duplicate check skips the row whose SUBMENU_LEVEL equals
        /// the button Tag, so a level may keep its own name.
        /// </summary>
        private void UpdateLevel()
        {
            var btnGroup = tblSubGroup.Controls.OfType<CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked).FirstOrDefault();
            if (btnGroup != null)
            {
                if (dtLevels.Rows.OfType<DataRow>().Any(m => !m["SUBMENU_LEVEL"].ToString().Equals(btnGroup.Tag?.ToString()) && m["LEVEL_NAME"].ToString().Equals(txtLevelName.Text.Trim(), StringComparison.OrdinalIgnoreCase))) //Check DUPLICATE level Names
                {
                    PME_Common.ShowMessageDialog(2094);
                    return;
                }

                string subLevelCode = string.Empty;
                string levelName = txtLevelName.Text.Trim();
                string levelSecName = txtLevelSecName.Text.Trim();
                int min = clsUtil.str2int32(txtMinimum.Text);
                int max = clsUtil.str2int32(txtMaximum.Text);
                bool isMultiSelect = chkMultipleItems.Checked;
                int level = clsUtil.str2int32(Regex.Replace(btnGroup.Name, "[^0-9]+", string.Empty)) + (7 * currentLevelPage);
                string deliverectLinkId = string.IsNullOrWhiteSpace(DeliverectLinkId) ? null : DeliverectLinkId;

                // A level button with no Tag is sent with level code "0"; otherwise its Tag is the
                // code to update.
                if (string.IsNullOrWhiteSpace(btnGroup.Tag?.ToString()))
                {
                    subLevelCode = ComboRepository.UpdateComboLevel(itemCode, "0", levelName, levelSecName, level, min, max, isMultiSelect, deliverectLinkId);
                }
                else
                {
                    subLevelCode = ComboRepository.UpdateComboLevel(itemCode, btnGroup.Tag?.ToString(), levelName, levelSecName, level, min, max, isMultiSelect, deliverectLinkId);
                }

                LoadLevels();
                DrawLevels();
                // When no level rows remain after the reload, the item is passed to
                // ConvertComboToNormal.
                if (dtLevels.Rows.Count == 0)
                {
                    SettingsRepository.ConvertComboToNormal(itemCode);
                }
                PME_Common.ShowSaveSucessfulDialog();
            }

        }

        /// <summary>
        /// Needs a checked level and a TempChecked item, both with Tags; otherwise it returns
        /// without saving or showing a message.
        /// </summary>
        private void UpdateItem()
        {
            var btnGroup = tblSubGroup.Controls.OfType<CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked).FirstOrDefault();
            var btnItem = tblLevelItems.Controls.OfType<CustomCtrl.ModifierButton>().Where(m => m.TempChecked).FirstOrDefault();

            if (btnGroup != null && btnGroup.Tag != null && btnItem != null && btnItem.Tag != null)
            {
                int subLevel = clsUtil.str2int32(btnGroup.Tag);
                string subItemCode = btnItem.Tag?.ToString();

                var additionalPrice = clsUtil.str2float(txtAdditionalPrice.Text, false);
                var dinInPrice = clsUtil.str2float(txtDineInPrice.Text, false);
                var qServePrice = clsUtil.str2float(txtQServePrice.Text, false);
                var deliveryServePrice = clsUtil.str2float(txtDeliveryPrice.Text, false);
                var driveThruPrice = clsUtil.str2float(txtDriveThruPrice.Text, false);
                var defaultQty = clsUtil.str2float(txtDefaultQty.Text, false);

                // The provider price script is built from the current selector state and handed to
                // UpdateSubItem together with the prices.
                ComboRepository.UpdateSubItem(itemCode, subLevel, subItemCode, additionalPrice, dinInPrice, qServePrice, deliveryServePrice, driveThruPrice, defaultQty, GetServiceProviderPriceQuery(itemCode, subLevel.ToString(), subItemCode));

                LoadItems();

                PME_Common.ShowSaveSucessfulDialog();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; a null value
        /// gives null, which concatenation and string.Format turn into empty text.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value?.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Builds a script that first deletes every provider price row of this sub item in this
        /// level and then inserts one row per selected provider, each with an empty SizeCode: two
        /// selected providers give one DELETE followed by two INSERT statements, and none selected
        /// leaves only the DELETE.
        /// </summary>
        private string GetServiceProviderPriceQuery(string itemCode, string subLevel, string subCode)
        {
            var sb = new System.Text.StringBuilder();

            sb.AppendLine("DELETE FROM SERVICE_PROVIDER_ITEMSUBMENU where ITEM_CODE = '" + EscapeSql(itemCode) + "' AND SUBMENU_CODE = '" + EscapeSql(subCode) + "' AND SUBMENU_LEVEL = '" + EscapeSql(subLevel) + "'");

            foreach (SelectServiceProvider.ServiceProvider p in (cmbServiceProvider.DropDownControl as SelectServiceProvider).GetSelectedProviders())
            {
                sb.AppendLine("INSERT INTO SERVICE_PROVIDER_ITEMSUBMENU (SPROVIDER_CODE, ITEM_CODE, SizeCode, SUBMENU_CODE, SUBMENU_LEVEL, PRICE)");
                sb.AppendLine("VALUES");
                sb.AppendLine(string.Format("('{0}', '{1}', '', '{2}', '{3}' , '{4}')", EscapeSql(p.ServiceProviderCode), EscapeSql(itemCode), EscapeSql(subCode), EscapeSql(subLevel), EscapeSql(p.Price)));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Inserts the picked sub items into the checked level, then reloads and redraws the items;
        /// with no checked level, message 7433 is shown and nothing is saved.
        /// </summary>
        private void SaveSubMenuItems(List<Models.ComboSubItem> subItems)
        {
            try
            {
                var btnGroup = tblSubGroup.Controls.OfType<CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked).FirstOrDefault();
                if (btnGroup != null)
                {
                    int subMenuLevel = clsUtil.str2int32(btnGroup.Tag);
                    ComboRepository.InsertSubMenuItems(subMenuLevel, subItems);

                    LoadItems();
                    DrawItems();

                    PME_Common.ShowSaveSucessfulDialog();
                }
                else
                {
                    PME_Common.ShowMessageDialog(7433);
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog($"Error Saving Multiple Items in Combo level", Log4NetLogger.LogType.Error, ex);
                PME_Common.ShowSaveFailedDialog();
            }
        }

        /// <summary>
        /// The form closes with Cancel only when CheckEmptyLevels allows it; declining the
        /// empty-level prompt keeps it open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CheckEmptyLevels())
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnMenuSizes_MouseClick(object sender, MouseEventArgs e)
        {
            var btnGroup = tblSubGroup.Controls.OfType<CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked).FirstOrDefault();
            var btnItem = tblLevelItems.Controls.OfType<CustomCtrl.ModifierButton>().Where(m => m.TempChecked).FirstOrDefault();

            // Only a sub item with sizes opens the size dialog; on OK the chosen sizes are written
            // through UpdateSubMenuItemSizes and the items are reloaded and redrawn.
            if (btnGroup != null && btnGroup.Tag != null && btnItem != null && btnItem.Tag != null)
            {
                var hasSizes = ItemRepository.HasSizes(btnItem.Tag?.ToString());

                if (hasSizes)
                {
                    string subLevelCode = btnGroup.Tag?.ToString();
                    string subItemCode = btnItem.Tag?.ToString();

                    using (F_SEL_COMBO_SIZES f = new F_SEL_COMBO_SIZES(subLevelCode, itemCode, subItemCode))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            var subItems = f.subItems;

                            ComboRepository.UpdateSubMenuItemSizes(clsUtil.str2int32(subLevelCode), itemCode, subItemCode, subItems);

                            LoadItems();

                            DrawItems();

                            PME_Common.ShowSaveSucessfulDialog();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// What is deleted depends on the shown panel: the level panel deletes the checked level,
        /// and the item panel deletes the TempChecked item of that level.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var currentPanel = GetCurrentPanel();
            if (currentPanel.Name == pnlLevel.Name)
            {
                var btnGroup = tblSubGroup.Controls.OfType<CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked).FirstOrDefault();
                if (btnGroup != null && btnGroup.Tag != null)
                {
                    int itemsCount = ComboRepository.ItemsCountInLevel(itemCode, btnGroup.Tag.ToString());

                    // Confirmation is asked only when the level still holds items, with their
                    // count in the message; a level with no items is deleted without asking.
                    if (itemsCount > 0)
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(7430), itemsCount), MsgBtn.YN)) //Are you sure you want to delete this level and its {0} items!?
                        {
                            if (fr.ShowDialog() != DialogResult.OK)
                                return;
                        }
                    }

                    //Delete the combo level 
                    ComboRepository.DeleteComboLevel(itemCode, btnGroup.Tag.ToString());

                    LoadLevels();
                    LoadItems();

                    DrawLevels();

                    PME_Common.ShowDeleteSuccessDialog();
                }
            }
            else if (currentPanel.Name == pnlItem.Name)
            {
                var btnGroup = tblSubGroup.Controls.OfType<CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked).FirstOrDefault();
                var btnItem = tblLevelItems.Controls.OfType<CustomCtrl.ModifierButton>().Where(m => m.TempChecked).FirstOrDefault();

                if (btnGroup != null && btnGroup.Tag != null && btnItem != null && btnItem.Tag != null)
                {
                    int subLevel = clsUtil.str2int32(btnGroup.Tag);
                    string subItemCode = btnItem.Tag?.ToString();

                    var hasSizes = ComboRepository.SubItemHasSizes(itemCode, subLevel, subItemCode);

                    int strMsgId = 7434;
                    // Sub items with sizes get message 7436 instead of 7434 in the confirmation.
                    if (hasSizes)
                    {
                        strMsgId = 7436;
                    }

                    using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE("", clsConfig.getmsg(strMsgId), MsgBtn.YN)) //Are you sure you want to delete this item!?
                    {
                        if (fr.ShowDialog() != DialogResult.OK)
                            return;
                    }

                    ComboRepository.DeleteSubItem(itemCode, subLevel, subItemCode);

                    LoadItems();

                    DrawItems();

                    PME_Common.ShowDeleteSuccessDialog();

                    btnSubGroup_Click(btnGroup, null);//JUMP BACK TO THE LEVEL VIEW
                }
            }
        }

        private void chkMultipleItems_CheckedChanged(object sender, EventArgs e)
        {
            // Minimum and maximum apply only to multi-selection levels; turning the option off
            // disables and hides them and sets both to 0, so saving a single-selection level
            // stores 0 and 0.
            txtMinimum.Enabled = txtMaximum.Enabled = pnlQty.Visible = chkMultipleItems.Checked;
            if (!chkMultipleItems.Checked)
            {
                txtMinimum.Text = txtMaximum.Text = "0";
            }
        }

        /// <summary>
        /// Adds a new level filled from the group chosen in cboComboGroup; it uses the same
        /// empty-name check as OnSave but always shows the prompt.
        /// </summary>
        private void btnGroupCopy_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrWhiteSpace(txtLevelName.Text.Trim()))
            {
                PME_Common.ShowMessageDialog(7455); //Type some level names!
                return;
            }
            else
            {
                InsertNewLevel(true);
            }

            // Cleared after the insert attempt, so a later Save on the level panel goes to
            // UpdateLevel.
            isNew = false;   //Kind of flag
            HideOtherPanels(pnlLevel);

            LoadItems();
            DrawItems();
        }

        /// <summary>
        /// Saves without the empty-name prompt first and then closes with OK only if
        /// CheckEmptyLevels allows it; a failed save shows its dialog but does not skip the close
        /// check.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            OnSave(false);
            if (CheckEmptyLevels())
            {
                DialogResult = DialogResult.OK;
            }
        }


        private void btnLink_Click(object sender, EventArgs e)
        {
            using (Codes.F_CODE_DELIVERECT_PLU f = new Codes.F_CODE_DELIVERECT_PLU())
            {
                // The dialog starts from the current link id, and its value replaces the stored
                // one only on OK; the stored value is sent with the next level insert or update.
                f.DeliverectLinkId = DeliverectLinkId;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    DeliverectLinkId = f.DeliverectLinkId;
                }
            }
        }

        /// <summary>
        /// Returns true when no level is empty or the user agrees to delete the empty ones, and
        /// false only when the user declines; for example, two empty levels put 2 into message
        /// 7438.
        /// </summary>
        private bool CheckEmptyLevels()
        {
            int cntNoItemsLevel = ComboRepository.LevelsWithoutItemsCount(itemCode);

            if (cntNoItemsLevel > 0)
            {
                using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE("", String.Format(clsConfig.getmsg(7438), cntNoItemsLevel), MsgBtn.YN))
                {
                    if (fr.ShowDialog() == DialogResult.OK)
                    {//Remove Blank Levels
                        ComboRepository.DeleteEmptyLevels(itemCode);
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Blanks and hides every level button, resets its colours and clears its Tag, so no button
        /// keeps the level code of an earlier drawing.
        /// </summary>
        private void InitLevels()
        {
            foreach (var btnGroup in tblSubGroup.Controls.OfType<CustomCtrl.ModifierSideRadioButton>())
            {
                btnGroup.Text = string.Empty;
                btnGroup.BaseColor = Color.FromArgb(255, 224, 192);
                btnGroup.CheckedBaseColor = Color.FromArgb(255, 192, 128);
                btnGroup.Visible = false;
                btnGroup.Tag = null;
            }
        }
    }
}
