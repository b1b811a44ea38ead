/*
 * Saves the modifier settings form's edits to the database, covering modifier groups, modifier
 * items and the additional types attached to an item. btnSave_Click reads the visible panel and
 * the IsNew flag, checks group names and additional-type keys for duplicates against the loaded
 * DataTables, then calls the matching insert or update helper. The helpers find the current
 * selection from checked controls in the form's button panels and write through ModifierRepository
 * or through SQL they build and run on the COMMON database. After a write, the additional-type
 * helpers reload data, rebind templates and replay the selected item's click, and the group insert
 * redraws its page. Each helper then shows a result message.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using DorteRel.Helper;
using RENRAVEL.CustomControl.ETC;
using Models.OPERTATING.Settings;
using DorteRel.Repositories;
using System.Text;
using System.Linq;
using System.Net.NetworkInformation;
using POPs.UTIL;
using System.Data;
using POPs.OPERATING.Settings.UserControls;
using System.Text.RegularExpressions;
using Models.OPERTATING;
using System.Drawing;
using RENRAVEL.CustomControl;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_GROUPS : POSForm
    {
        /// <summary>
        /// Routes a save by two keys. IsNew chooses insert or update, and the name of the panel
        /// from GetCurrentPanel chooses group, item or additional type. Any panel other than the
        /// group and item panels is treated as the additional-type panel. The add panel is reset
        /// only when the chosen helper returns true.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var isSaved = false;
            var current = GetCurrentPanel();

            if (IsNew)
            {
                if (current.Name == pnlModifierGroup.Name)
                {
                    // A new group is rejected when any loaded group row has exactly the typed
                    // name. The comparison is case-sensitive and uses the untrimmed text, and
                    // ToggleModiferGroup("0") is called instead of inserting.
                    if (dtModGroup.Rows.Cast<DataRow>().Any(m => m["NAME"].ToString() == txtModifierGroup.Text))
                    {
                        ToggleModiferGroup("0");
                        return;
                    }
                    isSaved = InsertModifierGroup();
                }
                else if (current.Name == pnlModifierItem.Name)
                {
                    isSaved = InsertModifierItem();
                }
                else
                {
                    isSaved = InsertAdditionalType();
                }
            }
            else
            {
                if (current.Name == pnlModifierGroup.Name)
                {
                    // On update the edited group itself is already in dtModGroup, so a name counts
                    // as a duplicate only when a row of another group carries it.
                    string editedCode = (rdoModifiersGroups.Controls.OfType<PBImgRadioButton>().FirstOrDefault(m => m.Name.ToLower().Contains("rdogroup") && m.Checked)?.Tag as MODEHINFO?)?.modifier_hcode;
                    // If no group radio is checked, or its Tag is not a MODEHINFO, editedCode is
                    // null. Every row with the same name then counts as a duplicate, because a
                    // DataRow value's ToString never returns null.
                    if (dtModGroup.Rows.Cast<DataRow>().Any(m => m["NAME"].ToString() == txtModifierGroup.Text && m["MODIFIER_HCODE"].ToString() != editedCode))
                    {
                        ToggleModiferGroup("0");
                        return;
                    }
                    isSaved = UpdateModifierGroup();
                }
                else if (current.Name == pnlModifierItem.Name)
                {
                    var btn = (from m in tbPanel_modItem.Controls.OfType<PMenuButton>()
                               where m.Name.Contains("poschkButton") && m.TempChecked
                               select m).FirstOrDefault();
                    // Without a checked item button carrying a Tag there is nothing to update, so
                    // the save stops without a message and the add panel is left as it is.
                    if (btn == null || btn.Tag == null)
                    {
                        return;
                    }
                    var ModInfo = (MODIFIERITEMINFO)btn.Tag;

                    // The selected button is captured before UpdateModifierItem runs, and its
                    // click handler is replayed afterwards whatever the update returned.
                    var curr = GetCurrentSelectedModifierItemButton();
                    isSaved = UpdateModifierItem();
                    poschkButton1_Click(curr, null);
                }
                else
                {
                    isSaved = UpdateAdditionalType();
                }
            }

            // ResetAddPanel runs after any successful save, including group and item saves, so the
            // additional-type fields are cleared in every case.
            if (isSaved)
            {
                ResetAddPanel();
            }
        }

        private void ResetGroupPanel()
        {
            // The chained assignment gives all four text boxes the same empty string.
            txtModifierGroup.Text = txtModifierGroupSecondaryName.Text = tbGroupKitchenAlias.Text = tbModifierGroupDeliverectPLU.Text = "";
            // A cleared group form starts with both the sync and the integration checkboxes
            // ticked.
            chkIsGroupSyncable.Checked = true;
            chkShowInWelnetec.Checked = true;
        }

        private void ResetItemPanel()
        {
            radExisting.Checked = true;
            radNew.Checked = false;
            // Besides the text boxes, this chain also empties DeliverectLinkId. The next lines
            // drop the allergen and tag data and the inventory item held in txtInventoryItem.Tag.
            txtModifierItemName.Text = txtSecondaryName.Text = txtKitchenAlias.Text = txtInventoryItem.Text = tbModifierMenuTreeIntegrationCode.Text = DeliverectLinkId = "";
            Deliverect_Allergens = null;
            Deliverect_Tags = null;
            txtInventoryItem.Tag = null;
            tbModifierItemPrice.setvalue(0);
            tbModifierItemCost.setvalue(0);
            tbModifierItemInvRate.setvalue(0);
            chkStandaloneModifier.Checked = false;
            // Setting SelectedIndex to 0 on an empty ComboBox throws, so the default item is only
            // reset when the list has entries.
            if (cboDefaultItem.Items.Count > 0)
            {
                cboDefaultItem.SelectedIndex = 0;
            }
        }

        private void ResetAddPanel()
        {
            // txtOldAddType holds the additional code that the update and the toggle use in their
            // WHERE clauses. It is cleared here together with txtModifier.Tag, which is the
            // toggle's fallback source for it.
            txtModifier.Text = txtDefaultPrice.Text = txtCost.Text = txtDineIn.Text = txtQServe.Text = txtDelivery.Text = txtDriveThru.Text = txtOldAddType.Text = txtConvRate.Text = txtAdditionalMenuTreeIntegrationCode.Text = "";

            txtModifier.Tag = null;
            var dropdown = cmbServiceProvider.DropDownControl as SelectServiceProvider;
            dropdown.ClearSelection(0);
            pnlModifier.Visible = false;
        }

        /// <summary>
        /// Shows the chosen service providers as a single combo entry. The list is cleared, then
        /// one item joining the provider names with ", " is added and selected. Providers "A" and
        /// "B" display as "A, B", and an empty selection shows one blank entry. If the drop-down is
        /// not a SelectServiceProvider, the combo is left empty.
        /// </summary>
        private void DrawServiceProviderText(RichComboBox comboBox)
        {
            comboBox.Items.Clear();
            var dropDown = comboBox.DropDownControl as SelectServiceProvider;
            if (dropDown == null) return;
            comboBox.Items.Add(string.Join(", ", dropDown.GetSelectedProviders().Select(x => x.ServiceProviderName)));
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds the checked additional type to the checked modifier item. Returns false without
        /// writing when either selection is missing or the pair already exists. Returns true only
        /// when the insert, the provider price batch and the reload all succeed.
        /// </summary>
        private bool InsertAdditionalType()
        {
            var query = new StringBuilder();

            //Validate transaction modifier
            var AddBtn = (from m in tbPanel_AddTYPE.Controls.OfType<PMenuButton>()
                          where m.Name.Contains("btnADDTYPE") && m.TempChecked
                          select m).FirstOrDefault();
            var ModBtn = (from m in tbPanel_modItem.Controls.OfType<PMenuButton>()
                          where m.Name.Contains("poschkButton") && m.TempChecked
                          select m).FirstOrDefault();
            // The checked modifier item button is the parent of the new row; with none checked,
            // the method gives up without a message.
            if (ModBtn == null || ModBtn.Tag == null)
            {
                return false;
            }

            // When the additional-type button is missing or untagged, any such button is unmarked
            // (white and not TempChecked). The item button's click handler is then replayed before
            // returning false.
            if (AddBtn == null || AddBtn.Tag == null)
            {
                if (AddBtn != null)
                {
                    //To make the selected additional type unselected
                    AddBtn.BaseColor = Color.White;
                    AddBtn.TempChecked = false;
                }
                poschkButton1_Click(ModBtn, null);
                return false;
            }
            var ModInfo = (MODIFIERITEMINFO)ModBtn.Tag;
            var AddInfo = (ADDTYPEINFO)AddBtn.Tag;
            // The duplicate key is the additional type's own hcode, ecode and code from its Tag,
            // matched against the loaded dtModAddType rows. On a match, ToggleAdditionalType("1")
            // gives the existing row DSPCHK '1' and this button's position, instead of inserting.
            if (dtModAddType.Rows.Cast<DataRow>().Any(m => (m["MODIFIER_HCODE"].ToString() == AddInfo.modifier_hcode) && (m["MODIFIER_ECODE"].ToString() == AddInfo.modifier_ecode) && (m["ADDITIONAL_CODE"].ToString() == AddInfo.addtypecode)))
            {
                ToggleAdditionalType("1");
                return false;
            }

            // The button's position is the digits of its name, so "btnADDTYPE12" gives LocY "12".
            // LocZ is the current additional-type page.
            var BTNID = Regex.Replace(AddBtn.Name, "[^0-9]+", string.Empty);

            var modAdd = new AdditionalType()
            {
                LocY = BTNID,
                LocZ = AdditionalPage.ToString(),
                Cost = clsUtil.str2float(txtCost.Text),
                Price = clsUtil.str2float(txtDefaultPrice.Text),
                DineIn = clsUtil.str2float(txtDineIn.Text),
                TakeOut = clsUtil.str2float(txtQServe.Text),
                Delivery = clsUtil.str2float(txtDelivery.Text),
                DriveThru = clsUtil.str2float(txtDriveThru.Text),
                ConvRate = clsUtil.str2float(txtConvRate.Text),
                MenuTreeIntegrationCode = txtAdditionalMenuTreeIntegrationCode.Text,
                Active = true
            };

            // The three key values are added in the order item hcode, item ecode, additional code.
            modAdd.POPsParams.Add(ModInfo.modifier_hcode);
            modAdd.POPsParams.Add(ModInfo.modifier_ecode);
            modAdd.POPsParams.Add(AddInfo.addtypecode);

            try
            {
                ModifierRepository.InsertItemAdditional(modAdd);
                // The provider prices are a separate batch, run after the repository insert; it
                // deletes and rewrites the price rows for this key. If it throws, the outer catch
                // reports failure even though the additional row is already inserted.
                clsDBProcess.DBExec(InsertServiceProviderPrice(ModInfo.modifier_hcode, ModInfo.modifier_ecode, AddInfo.addtypecode), true, false);
                // Errors while reloading or rebinding are reported with a different message from
                // write errors. The method then returns false even though the data was saved.
                try
                {
                    LoadDBInfo();
                    BindTemplates();
                    BindTemplateItems();
                    poschkButton1_Click(ModBtn, null);
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f1.ShowDialog();
                        return true;
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f1.ShowDialog();
                        return false;
                    }
                }
            }
            catch
            {
                using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f1.ShowDialog();
                    return false;
                }
            }
        }

        /// <summary>
        /// Updates the additional type named by txtOldAddType under the checked modifier item; the
        /// selection checks are the same as in InsertAdditionalType.
        /// </summary>
        private bool UpdateAdditionalType()
        {
            var query = new StringBuilder();

            //Validate transaction modifier
            var AddBtn = (from m in tbPanel_AddTYPE.Controls.OfType<PMenuButton>()
                          where m.Name.Contains("btnADDTYPE") && m.TempChecked
                          select m).FirstOrDefault();
            var ModBtn = (from m in tbPanel_modItem.Controls.OfType<PMenuButton>()
                          where m.Name.Contains("poschkButton") && m.TempChecked
                          select m).FirstOrDefault();
            if (ModBtn == null || ModBtn.Tag == null)
            {
                return false;
            }

            if (AddBtn == null || AddBtn.Tag == null)
            {
                if (AddBtn != null)
                {
                    //To make the selected additional type unselected
                    AddBtn.BaseColor = Color.White;
                    AddBtn.TempChecked = false;
                }
                poschkButton1_Click(ModBtn, null);
                return false;
            }
            var ModInfo = (MODIFIERITEMINFO)ModBtn.Tag;
            var AddInfo = (ADDTYPEINFO)AddBtn.Tag;

            // The UPDATE and the provider price statements form one batch, handed to ExecuteQuery
            // in a single call. Its boolean result decides between the success path and the
            // write-error message.
            query.AppendLine("UPDATE MODIFIER_ENTITY_ADDITIONAL");
            // Each amount is parsed by clsUtil.str2float and written inside single quotes.
            query.AppendLine($"SET PRICE='{clsUtil.str2float(txtDefaultPrice.Text)}'");
            query.AppendLine($", DINEIN='{clsUtil.str2float(txtDineIn.Text)}'");
            query.AppendLine($", TAKEOUT='{clsUtil.str2float(txtQServe.Text)}'");
            query.AppendLine($", DELIVERY='{clsUtil.str2float(txtDelivery.Text)}'");
            query.AppendLine($", DRIVETHRU='{clsUtil.str2float(txtDriveThru.Text)}'");
            query.AppendLine($", IVCONVERT='{clsUtil.str2float(txtConvRate.Text)}'");
            query.AppendLine($", COST='{clsUtil.str2float(txtCost.Text)}'");
            // A blank integration code is stored as NULL rather than an empty string.
            query.AppendLine($", MenuTreeIntegrationCode=" + SqlStringOrNull(txtAdditionalMenuTreeIntegrationCode.Text));
            query.AppendLine($"WHERE MODIFIER_HCODE='{SqlEscape(ModInfo.modifier_hcode)}' AND MODIFIER_ECODE='{SqlEscape(ModInfo.modifier_ecode)}' AND ADDITIONAL_CODE='{SqlEscape(txtOldAddType.Text)}'");
            query.AppendLine(InsertServiceProviderPrice(ModInfo.modifier_hcode, ModInfo.modifier_ecode, txtOldAddType.Text));

            DBManager DBM = cGlobal.GetDBManager("COMMON");
            if (DBM.ExecuteQuery(query.ToString()))
            {
                try
                {
                    LoadDBInfo();
                    BindTemplates();
                    BindTemplateItems();
                    poschkButton1_Click(ModBtn, null);
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f1.ShowDialog();
                        return true;
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f1.ShowDialog();
                        return false;
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f1.ShowDialog();
                    return false;
                }
            }
        }
        /// <summary>
        /// Builds, without running, SQL that replaces the provider prices of one additional type.
        /// It emits one DELETE for the hcode, ecode and additional code, then one INSERT per
        /// provider selected in the service provider drop-down. With providers P1 at 2.5 and P2 at
        /// 3, the text is a DELETE followed by two INSERTs. With none selected only the DELETE
        /// remains, so every price row for that key is removed.
        /// </summary>
        private string InsertServiceProviderPrice(string hCode, string eCode, string addCode)
        {
            var query = new StringBuilder();
            query.AppendLine($"DELETE FROM SERVICE_PROVIDER_MODIFIERPRICE where MODIFIER_HCODE = '{SqlEscape(hCode)}' AND MODIFIER_ECODE = '{SqlEscape(eCode)}' AND ADDITIONAL_CODE = '{SqlEscape(addCode)}'");
            foreach (var provider in (cmbServiceProvider.DropDownControl as SelectServiceProvider).GetSelectedProviders())
            {
                query.AppendLine("INSERT INTO SERVICE_PROVIDER_MODIFIERPRICE (SPROVIDER_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, PRICE)");
                query.AppendLine("VALUES");
                // The codes are quote-escaped, and the price is written as string.Format renders
                // it.
                query.AppendLine(string.Format("('{0}', '{1}', '{2}', '{3}', '{4}')", SqlEscape(provider.ServiceProviderCode?.ToString()), SqlEscape(hCode), SqlEscape(eCode), SqlEscape(addCode), provider.Price));
            }
            return query.ToString();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal; O'Neil
        /// becomes O''Neil. Null passes through as null and interpolates as the empty literal ''.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Gives the SQL literal for an optional text: NULL for null, empty or whitespace-only
        /// input, otherwise the escaped value in single quotes.
        /// </summary>
        private static string SqlStringOrNull(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? "NULL" : "'" + SqlEscape(value) + "'";
        }

        /// <summary>
        /// Writes the display flag of an additional type, found by the checked item's codes and
        /// txtOldAddType. Shown goes into DSPCHK. With "1" the row also takes the checked button's
        /// number and the current page as LOCY and LOCZ; any other value sets both to NULL.
        /// </summary>
        private void ToggleAdditionalType(string Shown)
        {
            StringBuilder query = new StringBuilder();
            var AddBtn = (from m in tbPanel_AddTYPE.Controls.OfType<PMenuButton>()
                          where m.Name.Contains("btnADDTYPE") && m.TempChecked
                          select m).FirstOrDefault();
            var ModBtn = (from m in tbPanel_modItem.Controls.OfType<PMenuButton>()
                          where m.Name.Contains("poschkButton") && m.TempChecked
                          select m).FirstOrDefault();

            MODIFIERITEMINFO ModInfo = (MODIFIERITEMINFO)ModBtn.Tag;

            if (ModBtn.Tag != null)
            {
                ModInfo = (MODIFIERITEMINFO)ModBtn.Tag;
            }
            else
            {
                // When the item button has no Tag, the codes come from the first dtModItems row
                // whose NAME equals the item name box.
                ModInfo.modifier_hcode = (from m in dtModItems.Rows.OfType<DataRow>()
                                          where m["NAME"].ToString() == txtModifierItemName.Text
                                          select m["MODIFIER_HCODE"].ToString()).FirstOrDefault();
                ModInfo.modifier_ecode = (from m in dtModItems.Rows.OfType<DataRow>()
                                          where m["NAME"].ToString() == txtModifierItemName.Text
                                          select m["MODIFIER_ECODE"].ToString()).FirstOrDefault();
            }
            // An empty txtOldAddType is filled from txtModifier.Tag so the WHERE clause has an
            // additional code.
            if (string.IsNullOrEmpty(txtOldAddType.Text))
            {
                txtOldAddType.Text = (txtModifier.Tag)?.ToString();
            }

            var BTNID = Regex.Replace(AddBtn.Name, "[^0-9]+", string.Empty);

            query.AppendLine("UPDATE MODIFIER_ENTITY_ADDITIONAL");
            query.AppendLine("SET DSPCHK='" + Shown + "'");
            if (Shown == "1")
            {
                query.AppendLine(string.Format(",LOCY='{0}',LOCZ='{1}'", BTNID, AdditionalPage));
            }
            else
            {
                query.AppendLine(",LOCY=NULL,LOCZ=NULL");
            }
            query.AppendLine("WHERE MODIFIER_HCODE='" + SqlEscape(ModInfo.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(ModInfo.modifier_ecode) + "' AND ADDITIONAL_CODE='" + SqlEscape(txtOldAddType.Text) + "'");

            DBManager DBM = cGlobal.GetDBManager("COMMON");
            if (DBM.ExecuteQuery(query.ToString()))
            {
                try
                {
                    LoadDBInfo();
                    BindTemplates();
                    BindTemplateItems();
                    poschkButton1_Click(ModBtn, null);
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f1.ShowDialog();
                        return;
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f1.ShowDialog();
                        return;
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f1.ShowDialog();
                    return;
                }
            }
        }

        /// <summary>
        /// Inserts a new group at the position of the checked group radio button. Only controls
        /// whose exact type is PBImgRadioButton and whose name contains "rdogroup", in any case,
        /// are considered. With none checked it returns false without a message.
        /// </summary>
        private bool InsertModifierGroup()
        {
            var rdo = rdoModifiersGroups.Controls.Cast<Control>().Where(m => m.GetType() == typeof(PBImgRadioButton) && m.Name.ToLower().Contains("rdogroup")
            && (m as PBImgRadioButton).Checked).Cast<PBImgRadioButton>().FirstOrDefault();

            if (rdo == null)
            {
                return false;
            }
            // The position is the digits of the radio's name, so "rdoGroup7" gives "7".
            var BTN_CTRL_ID = Regex.Replace(rdo.Name, "[^0-9]+", string.Empty);
            // A name that is empty after trimming is refused with message 1699; the stored group
            // name is trimmed too.
            if (string.IsNullOrEmpty(txtModifierGroup.Text.Trim()))
            {
                PME_Common.ShowMessageDialog(1699);
                return false;
            }

            var modGroup = new ModifierGroup()
            {
                GroupName = txtModifierGroup.Text.Trim(),
                LocY = BTN_CTRL_ID,
                LocZ = GroupPage.ToString(),
                SecondaryName = txtModifierGroupSecondaryName.Text,
                Alias = tbGroupKitchenAlias.Text,
                Deliverect_PLU = tbModifierGroupDeliverectPLU.Text,
                Active = true,
                SortNo = SortNumberUpDown.Value.ToString(),
                IsSyncable = chkIsGroupSyncable.Checked,
                ShowInWelnetecIntegration = chkShowInWelnetec.Checked
            };

            try
            {
                ModifierRepository.InsertModifierGroup(modGroup);
                try
                {
                    // GroupPage is read before ShowData runs, so fn_dismenugrp redisplays the page
                    // that was current when the group was saved.
                    int page = GroupPage;
                    ShowData();
                    fn_dismenugrp(page);
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f1.ShowDialog();
                        return true;
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f1.ShowDialog();
                        return false;
                    }
                }
            }
            catch
            {
                using (F_BAS_MESSAGE f1 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f1.ShowDialog();
                    return false;
                }
            }
        }
    }
}
