/*
 * Edits modifier groups and modifier items from the settings form, writing their names, flags,
 * integration codes and grid positions to the MODIFIER_H, MODIFIER_ENTITY and MODIFIER_D tables.
 * Each edit starts from the checked group radio or the checked item button, whose Tag (MODEHINFO
 * or MODIFIERITEMINFO) supplies the keys used in the database write. Item saves build a
 * ModifierItem model and pass it to ModifierRepository, while group and position saves build SQL
 * text directly. After a successful save the code reloads the cached tables, redraws the page and
 * shows a message dialog. GetItemPosition maps a button's number to a grid column and row, and the
 * insert, update and move paths all rely on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_GROUPS : POSForm
    {
        #region Custom functions

        /// <summary>
        /// Update the selected modifier group
        /// </summary>
        private bool UpdateModifierGroup()
        {
            string name = txtModifierGroup.Text.Trim();
            // Picks the first checked group radio whose name contains "rdogroup" in any letter
            // case; the exact GetType comparison skips controls of any subclass of
            // PBImgRadioButton.
            RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton RadiosFound = rdoModifiersGroups.Controls.Cast<Control>()
                .Where(m => m.GetType() == typeof(RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton) && m.Name.ToLower().Contains("rdogroup") && ((RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton)m as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton).Checked)
                .Cast<RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton>().FirstOrDefault();

            // With no group selected the method returns false without showing any dialog, so the
            // caller gets no visible feedback.
            if (RadiosFound == null) { return false; }

            // The name is checked after trimming, so input made only of spaces counts as empty and
            // shows dialog 1699.
            if (string.IsNullOrEmpty(name))
            {
                PME_Common.ShowMessageDialog(1699);
                return false;
            }

            // The group's Tag supplies the MODIFIER_HCODE key that the WHERE clause uses to find
            // the row.
            MODEHINFO tag = (MODEHINFO)RadiosFound.Tag;

            StringBuilder UpdateQuery = new StringBuilder();
            UpdateQuery.AppendLine("UPDATE MODIFIER_H");
            UpdateQuery.AppendLine("   SET NAME = @name");
            UpdateQuery.AppendLine("     , REG_EMPCODE = @reg_empcode");
            UpdateQuery.AppendLine("     , HIDE = @hide");
            // REG_EMPCODE and REG_DATE are rewritten on every save, so they record the employee
            // from clsUtil.getempno() and the database server's time of the latest edit.
            UpdateQuery.AppendLine("     , REG_DATE = GETDATE()");
            UpdateQuery.AppendLine("     , NAME2 = @name2");
            UpdateQuery.AppendLine("     , SORT_NO = @SORT_NO");
            // Convert.ToInt32 turns the checkbox into 1 or 0, which goes into the SQL as the
            // quoted text '1' or '0'; the ShowInWelnetecIntegration value further down is written
            // unquoted.
            UpdateQuery.AppendLine($"     , IsSyncable = '{Convert.ToInt32(chkIsGroupSyncable.Checked)}'");
            UpdateQuery.AppendLine("     , Deliverect_PLU = @deliverect_plu");
            UpdateQuery.AppendLine("     , Alias = @Alias");
            UpdateQuery.AppendLine($"     , ShowInWelnetecIntegration = {Convert.ToInt32(chkShowInWelnetec.Checked)}");
            UpdateQuery.AppendLine(" WHERE MODIFIER_HCODE = @modifier_hcode");

            // AddWithValue first stores the SqlDbType enum as the value, and the chained .Value
            // assignment then replaces it with the real text, so each parameter ends up carrying
            // the form value.
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = name;
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.VarChar).Value = clsUtil.getempno();
            // HIDE is always written as "0", so saving a group through this path always clears its
            // hidden flag.
            cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = "0";
            cmd.Parameters.AddWithValue("@modifier_hcode", SqlDbType.VarChar).Value = tag.modifier_hcode;
            cmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = txtModifierGroupSecondaryName.Text;
            cmd.Parameters.AddWithValue("@Alias", SqlDbType.NVarChar).Value = tbGroupKitchenAlias.Text;
            cmd.Parameters.AddWithValue("@deliverect_plu", SqlDbType.NVarChar).Value = tbModifierGroupDeliverectPLU.Text;
            // SORT_NO receives the up-down control's displayed text, not a number, so it is stored
            // as whatever that text shows.
            cmd.Parameters.AddWithValue("@SORT_NO", SqlDbType.NVarChar).Value = SortNumberUpDown.Text;
            cmd.CommandText = UpdateQuery.ToString();

            // The update runs on the "COMMON" connection, and the boolean that ExecuteQuery
            // returns chooses between the refresh path and dialog 5638.
            DBManager DB = cGlobal.GetDBManager("COMMON");
            if (DB.ExecuteQuery(cmd))
            {
                try
                {
                    // GroupPage is captured before ShowData runs, so fn_dismenugrp gets back the
                    // page number that was showing before the refresh.
                    int tmpPage = GroupPage;
                    ShowData();
                    fn_dismenugrp(tmpPage);
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f.ShowDialog();
                        return true;
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f.ShowDialog();
                        return false;
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f.ShowDialog();
                    return false;
                }
            }
        }
        /// <summary>
        /// Update the location of the selected modifier group
        /// </summary>
        private bool UpdateModifierGroupLocation(object sender)
        {
            try
            {
                // The sender must be a group radio whose Tag is set; any other sender returns
                // false and nothing is written.
                RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton RadioFound = sender as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;
                if (RadioFound == null) { return false; }
                if (RadioFound.Tag == null) { return false; }

                MODEHINFO tag = (MODEHINFO)RadioFound.Tag;

                // The digits in the control name become LOCY; for example "rdoGroup5" gives "5",
                // and the current GroupPage becomes LOCZ.
                string otherLocY = System.Text.RegularExpressions.Regex.Replace(RadioFound.Name, "[^0-9]+", string.Empty);
                System.Text.StringBuilder UpdateQuery = new System.Text.StringBuilder();
                UpdateQuery.AppendLine("UPDATE MODIFIER_H SET LOCY='" + otherLocY + "',LOCZ='" + GroupPage.ToString() + "' ");
                // Single quotes in the code are doubled so that the value stays one SQL string
                // literal.
                UpdateQuery.AppendLine($"WHERE MODIFIER_HCODE = '{tag.modifier_hcode?.Replace("'", "''")}'; ");
                UpdateQuery.AppendLine("");
                clsDBProcess.DBExec(UpdateQuery.ToString(), true, false);

                return true;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Moving Modifier Item", Log4NetLogger.LogType.Error, ex);
                return false;
            }
        }
        /// <summary>
        /// Insert New Modifier Item
        /// </summary>
        private bool InsertModifierItem()
        {
            // This literal is the inventory code sent when txtInventoryItem has no Tag, meaning no
            // inventory item was picked.
            string invCode = "999999";

            if (txtInventoryItem.Tag != null)
            {
                invCode = txtInventoryItem.Tag.ToString();
            }
            string defAdditional = string.Empty;
            // Index 0 of the default-item combo is treated as "no default", so DefaultAdditional
            // stays empty unless a later entry is chosen.
            if (cboDefaultItem.SelectedIndex > 0)
            {
                defAdditional = cboDefaultItem.SelectedValue.ToString();
            }

            string LocX = "";
            string LocY = "";
            // LocX and LocY stay empty strings when no item button is checked or its number fits
            // no cell; RadioFound is reused after the save to reselect that button.
            PMenuButton RadioFound = GetItemPosition(ref LocX, ref LocY);

            #region GetGroup
            // Unlike UpdateModifierGroup, this lookup is case-sensitive on "rdoGroup" and accepts
            // subclasses through OfType.
            RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton SelectedGroup = rdoModifiersGroups.Controls.OfType<RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton>()
                .Where(m => m.Name.Contains("rdoGroup") && m.Checked)
                .FirstOrDefault();

            if (SelectedGroup == null || SelectedGroup.Tag == null)
            {
                return false;
            }
            MODEHINFO tag = (MODEHINFO)SelectedGroup.Tag;

            // Duplicate check: a cached row in the same group with exactly the same name stops the
            // insert and calls ToggleModifierItem("0"). The raw text is compared, so " Cheese"
            // does not match a stored "Cheese".
            if ((from DataRow m in dtModItems.Rows
                 where m["MODIFIER_HCODE"].ToString() == tag.modifier_hcode && m["NAME"].ToString() == txtModifierItemName.Text
                 select m).Any())
            {
                ToggleModifierItem("0");
                return false;
            }
            #endregion

            // The empty-name check comes after the duplicate check, so an empty name that matches
            // an empty cached name also takes the duplicate path and shows no dialog.
            if (string.IsNullOrEmpty(txtModifierItemName.Text.Trim()))
            {
                PME_Common.ShowMessageDialog(1715);
                return false;
            }

            Models.OPERTATING.Settings.ModifierItem modifierItem = new Models.OPERTATING.Settings.ModifierItem()
            {
                ItemName = txtModifierItemName.Text.Trim(),
                KitchenAlias = txtKitchenAlias.Text.Trim(),
                SecondaryName = txtSecondaryName.Text.Trim(),
                LocX = LocX,
                LocY = LocY,
                LocZ = ItemsPage.ToString(),
                DefaultAdditional = defAdditional,
                Active = true,
                SortNo = SortNumberUpDown.Text.Trim(),
                IsSyncable = chkIsItemSyncable.Checked,
                Deliverect_PLU = this.DeliverectLinkId,
                IsStandaloneModifier = chkStandaloneModifier.Checked,
                StandalonePrice = clsUtil.str2float(tbModifierItemPrice.Text),
                Integration = new Models.OPERTATING.Settings.ModifierItemIntegration()
                {
                    Deliverect_Tags = this.Deliverect_Tags,
                    Deliverect_Allergens = this.Deliverect_Allergens
                },
                MenuTreeIntegrationCode = tbModifierMenuTreeIntegrationCode.Text
            };
            // POPsParams is filled in order, inventory code first and group code second;
            // UpdateModifierItem appends the entity code as a third entry.
            modifierItem.POPsParams.Add(invCode);
            modifierItem.POPsParams.Add(tag.modifier_hcode);
            // A standalone modifier gets one AdditionalType with AddID "MA999" at position 0/0,
            // and its price is copied to every channel. For example, a price box read as 2.5 gives
            // Price, DineIn, TakeOut, Delivery and DriveThru all 2.5, with cost and conversion
            // rate taken from their own boxes.
            if (modifierItem.IsStandaloneModifier)
            {
                Models.OPERTATING.Settings.AdditionalType additionalType = new Models.OPERTATING.Settings.AdditionalType()
                {
                    AddID = "MA999",
                    LocY = "0",
                    LocZ = "0",
                    Cost = clsUtil.str2float(tbModifierItemCost.Text),
                    Price = modifierItem.StandalonePrice,
                    DineIn = modifierItem.StandalonePrice,
                    TakeOut = modifierItem.StandalonePrice,
                    Delivery = modifierItem.StandalonePrice,
                    DriveThru = modifierItem.StandalonePrice,
                    ConvRate = clsUtil.str2float(tbModifierItemInvRate.Text),
                    Active = true,
                };
                modifierItem.modifierAdditionals = new List<Models.OPERTATING.Settings.AdditionalType>();
                modifierItem.modifierAdditionals.Add(additionalType);
            }

            try
            {
                // The outer catch handles failure of the repository call (dialog 5638); the inner
                // try covers only the reload and redisplay after a successful insert (dialog 5433,
                // still returning false).
                DorteRel.Repositories.ModifierRepository.InsertModifierItem(modifierItem);
                try
                {
                    // Reload order: the cached tables come first, then the item page of the group,
                    // then the template lists, so each later step sees the fresh data.
                    LoadDBInfo();
                    fn_dispmenuitem(tag.modifier_hcode, ItemsPage);
                    BindTemplates();
                    BindTemplateItems();
                    // When a grid cell was chosen, its MouseDown and Click handlers are re-run by
                    // hand to select that button again after the page is redrawn.
                    if (RadioFound != null)
                    {
                        btnModifier_MouseDown(RadioFound, null);
                        poschkButton1_Click(RadioFound, null);
                    }
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f.ShowDialog();
                        return true;
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f.ShowDialog();
                        return false;
                    }
                }
            }
            catch
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f.ShowDialog();
                    return false;
                }
            }
        }
        /// <summary>
        /// Update the selected modifier item
        /// </summary>
        private bool UpdateModifierItem()
        {
            string invCode = "999999";
            if (txtInventoryItem.Tag != null)
            {
                invCode = txtInventoryItem.Tag.ToString();
            }
            string defAdditional = string.Empty;
            // Here any non-empty SelectedValue counts as a default, whereas the insert path uses
            // SelectedIndex > 0 instead.
            if (cboDefaultItem.SelectedValue != null 
                && cboDefaultItem.SelectedValue.ToString() != "")
            {
                defAdditional = cboDefaultItem.SelectedValue.ToString();
            }

            // The item being edited is the checked item button on the item panel; its Tag
            // (MODIFIERITEMINFO) supplies the group and entity codes.
            PMenuButton RadioFound = tbPanel_modItem.Controls.OfType<PMenuButton>()
                .Where(m => m.Name.Contains("poschkButton") && m.TempChecked)
                .FirstOrDefault();

            if (RadioFound == null || RadioFound.Tag == null) { return false; }

            if (string.IsNullOrEmpty(txtModifierItemName.Text.Trim()))
            {
                PME_Common.ShowMessageDialog(1715);
                return false;
            }

            string LocX = "";
            string LocY = "";
            // This recomputes LocX and LocY from the same checked button, so a saved edit also
            // rewrites the item's grid position on the current ItemsPage.
            PMenuButton RadioCreated = GetItemPosition(ref LocX, ref LocY);

            MODIFIERITEMINFO tag = (MODIFIERITEMINFO)RadioFound.Tag;
            
            Models.OPERTATING.Settings.ModifierItem modifierItem = new Models.OPERTATING.Settings.ModifierItem()
            {
                ItemName = txtModifierItemName.Text.Trim(),
                KitchenAlias = txtKitchenAlias.Text.Trim(),
                SecondaryName = txtSecondaryName.Text.Trim(),
                LocX = LocX,
                LocY = LocY,
                LocZ = ItemsPage.ToString(),
                DefaultAdditional = defAdditional,
                Active = true,
                SortNo = SortNumberUpDown.Text.Trim(),
                IsSyncable = chkIsItemSyncable.Checked,
                Deliverect_PLU = this.DeliverectLinkId,
                IsStandaloneModifier = chkStandaloneModifier.Checked,
                StandalonePrice = clsUtil.str2float(tbModifierItemPrice.Text),
                Integration = new Models.OPERTATING.Settings.ModifierItemIntegration()
                {
                    Deliverect_Tags = this.Deliverect_Tags,
                    Deliverect_Allergens = this.Deliverect_Allergens
                },
                MenuTreeIntegrationCode = tbModifierMenuTreeIntegrationCode.Text
            };
            modifierItem.POPsParams.Add(invCode);
            modifierItem.POPsParams.Add(tag.modifier_hcode);
            // The third parameter, the existing entity code, is the only difference in the model
            // passed here compared with InsertModifierItem, which sends just the inventory and
            // group codes.
            modifierItem.POPsParams.Add(tag.modifier_ecode);
            if (modifierItem.IsStandaloneModifier)
            {
                Models.OPERTATING.Settings.AdditionalType additionalType = new Models.OPERTATING.Settings.AdditionalType()
                {
                    AddID = "MA999",
                    LocY = "0",
                    LocZ = "0",
                    Cost = clsUtil.str2float(tbModifierItemCost.Text),
                    Price = modifierItem.StandalonePrice,
                    DineIn = modifierItem.StandalonePrice,
                    TakeOut = modifierItem.StandalonePrice,
                    Delivery = modifierItem.StandalonePrice,
                    DriveThru = modifierItem.StandalonePrice,
                    ConvRate = clsUtil.str2float(tbModifierItemInvRate.Text),
                    Active = true,
                };
                modifierItem.modifierAdditionals = new List<Models.OPERTATING.Settings.AdditionalType>();
                modifierItem.modifierAdditionals.Add(additionalType);
            }

            // A single try wraps both the repository call and the refresh, so any failure in
            // either shows dialog 5433 and returns false.
            try
            {
                DorteRel.Repositories.ModifierRepository.InsertModifierItem(modifierItem);
                LoadDBInfo();
                fn_dispmenuitem(tag.modifier_hcode, ItemsPage);
                BindTemplates();
                BindTemplateItems();
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    f.ShowDialog();
                    return true;
                }
            }
            catch
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    f.ShowDialog();
                    return false;
                }
            }
        }
        /// <summary>
        /// Update the location of the selected modifier item
        /// </summary>
        private bool UpdateModifierItemLocation(object sender)
        {
            try
            {
                PMenuButton RadioFound = sender as PMenuButton;
                if (RadioFound == null) { return false; }
                if (RadioFound.Tag == null) { return false; }

                // The moved button's Tag supplies both keys; quotes in them are doubled before
                // they go into the SQL text.
                MODIFIERITEMINFO tag = (MODIFIERITEMINFO)RadioFound.Tag;

                string LocX = "";
                string LocY = "";
                // Passing the button as sender makes GetItemPosition use that button instead of
                // the checked one. If its number fits no cell, LocX and LocY are written as empty
                // strings.
                PMenuButton otherPMenuButton = GetItemPosition(ref LocX, ref LocY, RadioFound);

                string ecode = tag.modifier_ecode?.Replace("'", "''");
                string hcode = tag.modifier_hcode?.Replace("'", "''");

                StringBuilder UpdateQuery = new StringBuilder();
                // One batch updates both the entity row (matched by entity code only) and the
                // group link row (matched by entity and group code), so the two tables keep the
                // same LOCX, LOCY and LOCZ.
                UpdateQuery.AppendLine("-- MODIFIER_ENTITY");
                UpdateQuery.AppendLine("UPDATE MODIFIER_ENTITY SET LOCX='" + LocX + "',LOCY='" + LocY + "',LOCZ='" + ItemsPage.ToString() + "' ");
                UpdateQuery.AppendLine($"WHERE MODIFIER_ECODE = '{ecode}'; ");
                UpdateQuery.AppendLine("");

                UpdateQuery.AppendLine();
                UpdateQuery.AppendLine("UPDATE MODIFIER_D SET LOCX='" + LocX + "',LOCY='" + LocY + "',LOCZ='" + ItemsPage.ToString() + "' ");
                UpdateQuery.AppendLine("WHERE MODIFIER_ECODE = '" + ecode + "' AND MODIFIER_HCODE='" + hcode + "';");

                clsDBProcess.DBExec(UpdateQuery.ToString(), true, false);
                return true;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Moving Modifier Item", Log4NetLogger.LogType.Error, ex);
                return false;
            }
        }
        /// <summary>
        /// Get the position of the modifier item selected
        /// </summary>
        private PMenuButton GetItemPosition(ref string LOCX, ref string LOCY, object sender = null)
        {
            // The item grid is 6 rows by 4 columns, numbered row * 4 + col from 0 to 23.
            for (int row = 0; row < 6; row++)
            {
                for (int col = 0; col < 4; col++)
                {
                    // The checked-button query runs again for each of the 24 cells; when a sender
                    // is given it replaces the query result every time.
                    PMenuButton RadioFound = tbPanel_modItem.Controls.OfType<PMenuButton>()
                        .Where(m => m.Name.Contains("poschkButton") && m.TempChecked)
                        .FirstOrDefault();

                    if (sender != null)
                    {
                        RadioFound = sender as PMenuButton;
                    }

                    if (RadioFound != null)
                    {
                        // A cell matches when the digits of the button name equal its number. For
                        // example, "poschkButton9" matches row 2, col 1 (2 * 4 + 1 = 9), giving
                        // LOCX "1" and LOCY "2"; a name with no digits or a number of 24 or more
                        // returns null and leaves both refs unchanged.
                        int cellNumber = row * 4 + col;
                        string otherLocX = System.Text.RegularExpressions.Regex.Replace(RadioFound.Name, "[^0-9]+", string.Empty);
                        if (otherLocX == cellNumber.ToString())
                        {
                            LOCX = col.ToString();
                            LOCY = row.ToString();
                            return RadioFound;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Add New Additional Types
        /// </summary>
        private void txtModifier_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SEL_MODIFIER_ADDITIONALTYPE_N AddTypes = new F_SEL_MODIFIER_ADDITIONALTYPE_N())
            {
                DialogResult r = AddTypes.ShowDialog();
                // No clears the chosen additional type and Yes loads the chosen one; any other
                // dialog result leaves the box as it was.
                if (r == DialogResult.No)
                {
                    txtModifier.Text = string.Empty;
                    txtModifier.Tag = null;
                    return;
                }
                else if (r == DialogResult.Yes)
                {
                    // LoadDBInfo runs before reading the dialog's choice, so GetAdditionDetails
                    // looks at tables that include any type just created in the dialog.
                    LoadDBInfo();
                    txtModifier.Text = AddTypes.GetName();
                    txtModifier.Tag = AddTypes.GetCode();
                    GetAdditionDetails(txtModifier.Tag);
                }
            }
        }
        /// <summary>
        /// Get Details of The Selected Additional Type
        /// </summary>
        private void GetAdditionDetails(object AddCode)
        {
            // Both a checked additional-type button and a checked item button are required,
            // because the item's Tag is cast and the add-type button's Tag is overwritten below.
            PMenuButton RadioFound = tbPanel_AddTYPE.Controls.OfType<PMenuButton>()
                .Where(m => m.Name.Contains("btnADDTYPE") && m.TempChecked)
                .FirstOrDefault();

            PMenuButton RadioSelected = tbPanel_modItem.Controls.OfType<PMenuButton>()
                .Where(m => m.Name.Contains("poschkButton") && m.TempChecked)
                .FirstOrDefault();

            var ModInfo = (MODIFIERITEMINFO)RadioSelected.Tag;
            // The first lookup finds this item's own settings for the type, matched by entity code
            // and additional code; if there are none, the master type table is used instead.
            DataRow result = dtModAddType.Rows.Cast<DataRow>()
                .Where(m => m["MODIFIER_ECODE"].ToString() == ModInfo.modifier_ecode
                    && m["ADDITIONAL_CODE"].ToString() == AddCode.ToString())
                .FirstOrDefault();

            if (result != null)
            {
                var tag = GetAddTypeInfo(result, ModInfo.modifier_hcode, ModInfo.modifier_ecode, ModInfo.name);

                // Each price is parsed with str2float and shown in PME_Common.PriceFormat; the
                // null tests compare against C# null, so a database NULL reaches str2float as
                // DBNull text.
                txtDefaultPrice.Text = (result["PRICE"] == null ? clsUtil.str2float("0").ToString(PME_Common.PriceFormat) : clsUtil.str2float(result["PRICE"].ToString()).ToString(PME_Common.PriceFormat));
                txtDineIn.Text = (result["DINEIN"] == null ? clsUtil.str2float("0").ToString(PME_Common.PriceFormat) : clsUtil.str2float(result["DINEIN"].ToString()).ToString(PME_Common.PriceFormat));
                txtQServe.Text = (result["TAKEOUT"] == null ? clsUtil.str2float("0").ToString(PME_Common.PriceFormat) : clsUtil.str2float(result["TAKEOUT"].ToString()).ToString(PME_Common.PriceFormat));
                txtDelivery.Text = (result["DELIVERY"] == null ? clsUtil.str2float("0").ToString(PME_Common.PriceFormat) : clsUtil.str2float(result["DELIVERY"].ToString()).ToString(PME_Common.PriceFormat));
                txtDriveThru.Text = clsUtil.str2float(result["DRIVETHRU"]?.ToString()).ToString(PME_Common.PriceFormat);
                txtCost.Text = clsUtil.str2float(result["COST"]).ToString(PME_Common.PriceFormat);
                txtConvRate.Text = (result["IVCONVERT"] == null ? clsUtil.str2float("0").ToString(PME_Common.PriceFormat) : clsUtil.str2float(result["IVCONVERT"].ToString()).ToString(PME_Common.PriceFormat));
                txtAdditionalMenuTreeIntegrationCode.Text = result["MenuTreeIntegrationCode"]?.ToString();

                // The item-specific info built by GetAddTypeInfo is stored on the checked add-type
                // button, and the method returns here so the master fallback is skipped.
                RadioFound.Tag = tag;
                return;
            }

            DataRow masterResult = dtAddTypesAll.Rows.Cast<DataRow>()
                .Where(m => m["ADDITIONAL_CODE"].ToString() == AddCode.ToString())
                .FirstOrDefault();

            // Fallback: the master row's FILED1 to FILED5 columns fill the price boxes, while cost
            // and conversion rate are reset to 0 and the integration code is cleared. When neither
            // table has the code, nothing changes.
            if (masterResult != null)
            {
                var tag = GetAddTypeInfo(masterResult, ModInfo.modifier_hcode, ModInfo.modifier_ecode, ModInfo.name);

                txtDefaultPrice.Text = (masterResult["FILED1"] == null ? clsUtil.str2float("0").ToString(PME_Common.PriceFormat) : clsUtil.str2float(masterResult["FILED1"].ToString()).ToString(PME_Common.PriceFormat));
                txtDineIn.Text = (masterResult["FILED2"] == null ? clsUtil.str2float("0").ToString(PME_Common.PriceFormat) : clsUtil.str2float(masterResult["FILED2"].ToString()).ToString(PME_Common.PriceFormat));
                txtQServe.Text = (masterResult["FILED3"] == null ? clsUtil.str2float("0").ToString(PME_Common.PriceFormat) : clsUtil.str2float(masterResult["FILED3"].ToString()).ToString(PME_Common.PriceFormat));
                txtDelivery.Text = (masterResult["FILED4"] == null ? clsUtil.str2float("0").ToString(PME_Common.PriceFormat) : clsUtil.str2float(masterResult["FILED4"].ToString()).ToString(PME_Common.PriceFormat));
                txtDriveThru.Text = clsUtil.str2float(masterResult["FILED5"]?.ToString()).ToString(PME_Common.PriceFormat);
                txtConvRate.Text = clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                txtCost.Text = clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                txtAdditionalMenuTreeIntegrationCode.Text = string.Empty;
                RadioFound.Tag = tag;
            }
        }
        /// <summary>
        /// Create And Edit Additional types
        /// </summary>
        private void radExisting_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers do the same thing: each calls HideOtherPanels with the modifier
            // item panel, whichever radio changed.
            HideOtherPanels(pnlModifierItem);
        }
        private void radNew_CheckedChanged(object sender, EventArgs e)
        {
            HideOtherPanels(pnlModifierItem);
        }
        /// <summary>
        /// Use existing Modifier Data
        /// </summary>
        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the template rebinds the template items grid to match the new choice.
            BindTemplateItems();
        }
        private void grdTemplate_Click(object sender, EventArgs e)
        {
            // Clicking the template grid copies the chosen existing modifier data into the form.
            ApplyExistModifierData();
        }
        #endregion // Custom functions
    }
}
