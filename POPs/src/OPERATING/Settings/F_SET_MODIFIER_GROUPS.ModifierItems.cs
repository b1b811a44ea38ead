/*
 * Shows the modifier items of one modifier group on a 24-button grid and, when an item is clicked,
 * loads that item's details and up to eight additional-type buttons into the editor.
 * fn_dispmenuitem fills the grid for a group code and page, either at each row's stored grid cell
 * or in index order, and the page buttons move ItemsPage and redraw through it. The click handler
 * first resets highlighting and the add-type buttons, then reads the dtModItems and dtModAddType
 * rows matched on MODIFIER_HCODE and MODIFIER_ECODE. The dtModAddType row with ADDITIONAL_CODE
 * "MA999" supplies cost and inventory rate and is kept off the add-type buttons. Each button keeps
 * its data in Tag, and a null Tag marks an empty slot, which also decides IsNew.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_GROUPS : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Click handler for a modifier item button; it fills the editor from the button's Tag, or
        /// clears it and marks a new item when the slot is empty. Any exception is swallowed, so a
        /// failure part way leaves the fields partly filled.
        /// </summary>
        void poschkButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Every click starts the add-type view at its first page; the label and the LOCZ
                // filter below both read this value.
                AdditionalPage = 0;
                ResetAddPanel();
                ResetAddTypeBaseColor();
                // This clears TempChecked and resets the color of all 24 item buttons, so the
                // highlight on the clicked button must be set afterwards or it would be wiped.
                ResetModifiersBaseColor();
                ResetAddTypeData();
                this.chkStandaloneModifier.Checked = false;

                // The sender must be a PMenuButton, or the cast throws and the catch below
                // silently ends the handler.
                PMenuButton byte1 = (PMenuButton)sender;

                byte1.BaseColor = Color.FromArgb(118, 151, 250);
                byte1.TempChecked = true;

                lblTypePage.Text = "Page " + (AdditionalPage + 1).ToString();

                // A null Tag means the clicked cell holds no item yet, so the else branch prepares
                // an empty form for a new one.
                if (byte1.Tag != null)
                {
                    callmodibtn = byte1;

                    MODIFIERITEMINFO cuinfo = (MODIFIERITEMINFO)byte1.Tag;

                    // Picks this item's add-type rows on the current page only (LOCZ), leaving out
                    // the "MA999" row, which holds the item's own cost and rate rather than a
                    // selectable type.
                    DataRow[] _drSelAdditional = dtModAddType.Select("MODIFIER_HCODE = '" + cuinfo.modifier_hcode + "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode + "' AND LOCZ='" + AdditionalPage + "' AND ADDITIONAL_CODE <> 'MA999'");

                    ResetAddType();
                    DrawAdditional(_drSelAdditional, cuinfo);

                    // The first matching item row, or null; every field read below falls back to
                    // empty, false or zero when it is null.
                    DataRow dr = dtModItems.Rows.Cast<DataRow>()
                               .Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode.ToString())
                               .FirstOrDefault();

                    txtModifierItemName.Text = dr == null ? string.Empty : dr["NAME"].ToString();
                    txtKitchenAlias.Text = dr == null ? string.Empty : dr["NAME2"].ToString();
                    txtSecondaryName.Text = dr == null ? string.Empty : dr["SecondaryName"].ToString();
                    txtInventoryItem.Text = dr == null ? string.Empty : dr["INVNAME"].ToString();
                    // Looks up the inventory code by the inventory item's display name, doubling
                    // any single quote so the name stays a valid SQL literal.
                    txtInventoryCode.Text = clsDBProcess.DBSelect("SELECT ITEM_CODE FROM ITEM WHERE NAME1='" + txtInventoryItem.Text.Replace("'", "''") + "'", true);
                    // Only the text "1" counts as checked; DBNull or any other value leaves the
                    // box cleared.
                    chkIsItemSyncable.Checked = dr == null ? false : dr["IsSyncable"]?.ToString() == "1";
                    chkStandaloneModifier.Checked = dr == null ? false : dr["IsStandaloneModifier"]?.ToString() == "1";
                    // With no item row the price is parsed from "0".
                    tbModifierItemPrice.setvalue(clsUtil.str2float(dr == null ? "0" : dr["StandalonePrice"].ToString(), false));
                    // Cost and, in the next statement, inventory rate both come from the item's
                    // "MA999" add-type row rather than from dtModItems.
                    tbModifierItemCost.setvalue(clsUtil.str2float(dtModAddType.Rows.Cast<DataRow>()
                               .Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode.ToString() && m["ADDITIONAL_CODE"].ToString() == "MA999")
                               .Select(m => m["COST"].ToString())
                               .FirstOrDefault(), false));
                    tbModifierItemInvRate.setvalue(clsUtil.str2float(dtModAddType.Rows.Cast<DataRow>()
                               .Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode.ToString() && m["ADDITIONAL_CODE"].ToString() == "MA999")
                               .Select(m => m["IVCONVERT"].ToString())
                               .FirstOrDefault(), false));

                    DeliverectLinkId = dr == null ? string.Empty : dr["Deliverect_PLU"].ToString();
                    // Tags and allergens are stored as comma-separated text and split into arrays;
                    // a missing row or a null value leaves the array null through the
                    // null-conditional chain.
                    Deliverect_Tags = dtModItems.Rows.Cast<DataRow>()
                               .Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode.ToString())
                               .FirstOrDefault()?["DeliverectTags"]?.ToString()?.Split(',')?.ToArray();
                    Deliverect_Allergens = dtModItems.Rows.Cast<DataRow>()
                               .Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode.ToString())
                               .FirstOrDefault()?["DeliverectAllergens"]?.ToString()?.Split(',')?.ToArray();

                    // The stored default is an ADDITIONAL_CODE, which GetDefaultItem selects in
                    // the combo box.
                    string defaultItem = dr == null ? string.Empty : dr["DEFAULT_MODIFIER"].ToString();
                    tbModifierMenuTreeIntegrationCode.Text = dr == null ? string.Empty : dr["MenuTreeIntegrationCode"].ToString();

                    GetDefaultItem(defaultItem);

                    // An existing item was loaded, so a later save is treated as an update.
                    IsNew = false;
                }
                else
                {
                    txtModifierItemName.Text = "";
                    txtKitchenAlias.Text = "";
                    txtSecondaryName.Text = "";
                    chkStandaloneModifier.Text = "";
                    txtInventoryItem.Text = "";
                    txtInventoryCode.Text = "";
                    tbModifierItemPrice.setvalue(0);
                    tbModifierItemCost.setvalue(0);
                    tbModifierItemInvRate.setvalue(0);
                    // A new item starts as syncable and not standalone.
                    chkIsItemSyncable.Checked = true;
                    chkStandaloneModifier.Checked = false;

                    DeliverectLinkId = "";
                    Deliverect_Tags = null;
                    Deliverect_Allergens = null;
                    tbModifierMenuTreeIntegrationCode.Text = string.Empty;

                    IsNew = true;
                }

                // Done on both branches so the item editor panel is the one left visible.
                HideOtherPanels(pnlModifierItem);
            }
            catch
            {
                //do nothing;
            }
        }

        /// <summary>
        /// Binds the default-item combo to every additional type plus a leading "[NONE]" entry
        /// whose value is an empty string.
        /// </summary>
        void GetDefaultItem(string DefaultItem)
        {
            // The binding works on a copy so the "[NONE]" row is not added to the shared
            // dtAddTypesAll table.
            DataTable dt = dtAddTypesAll.Copy();
            DataRow dr = dt.NewRow();
            dr["NAME"] = "[NONE]";
            dr["ADDITIONAL_CODE"] = "";
            dt.Rows.InsertAt(dr, 0);

            cboDefaultItem.DataSource = dt;
            cboDefaultItem.DisplayMember = dt.Columns["NAME"].ColumnName;
            cboDefaultItem.ValueMember = dt.Columns["ADDITIONAL_CODE"].ColumnName;

            // An empty code leaves the combo on whatever it selects after binding, normally the
            // "[NONE]" row at index 0.
            if (!string.IsNullOrEmpty(DefaultItem))
            {
                cboDefaultItem.SelectedValue = DefaultItem;
            }
        }

        /// <summary>
        /// Lays the given add-type rows onto the eight buttons btnADDTYPE0 to btnADDTYPE7 by their
        /// LOCY value, then sets button text again in a second pass.
        /// </summary>
        private void DrawAdditional(DataRow[] rows, MODIFIERITEMINFO cuinfo)
        {
            tbPanel_AddTYPE.Enabled = true;

            for (int i = 0; i < 8; i++)
            {
                // A slot with no row at its LOCY has its tag and labels cleared; its Enabled state
                // is left as it was.
                if (rows.Any(m => m["LOCY"].ToString() == i.ToString()) == false)
                {
                    PMenuButton ADDBTN = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                    ADDBTN.Tag = null;
                    ADDBTN.Text = string.Empty;
                    ADDBTN.MenuName = string.Empty;
                    continue;
                }

                // When more than one row shares a LOCY, only the first is used.
                ADDTYPEINFO info = GetAddTypeInfo(
                    rows.Where(m => m["LOCY"].ToString() == i.ToString()).FirstOrDefault()
                    , cuinfo.modifier_hcode
                    , cuinfo.modifier_ecode
                    , cuinfo.name);

                int cuz = Convert.ToInt32(info.addtypecode.Replace("MA", "")) - 99;

                PMenuButton btnADDTYPE = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];

                btnADDTYPE.Enabled = true;
                btnADDTYPE.Tag = info;

                // The name is found by joining BASH_CODE with BASD_CODE as text and comparing the
                // result to the add-type code, so "MA100" matches a row whose two codes are "MA"
                // and 100.
                string _strName = clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", ((ADDTYPEINFO)(btnADDTYPE.Tag)).addtypecode.Replace("'", "''")).ToString(), true);
                var _strDspCheck = dtModAddType.Rows.Cast<DataRow>()
                    .Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode && m["ADDITIONAL_CODE"].ToString() == ((ADDTYPEINFO)(btnADDTYPE.Tag)).addtypecode.ToString())
                    .Select(m => m["DSPCHK"].ToString()).FirstOrDefault();

                // A DSPCHK of "0" marks the type in orange-red; any other value, or no matching
                // row, leaves it white.
                if (_strDspCheck == "0")
                {
                    btnADDTYPE.BaseColor = Color.OrangeRed;
                }
                else
                {
                    btnADDTYPE.BaseColor = Color.White;
                }

                // Falls back to clsConfig.codeval of the code when BAS_D has no name for it.
                if (!string.IsNullOrEmpty(_strName))
                {
                    btnADDTYPE.Text = _strName.Trim();
                    btnADDTYPE.MenuName = _strName.Trim();
                }
                else
                {
                    btnADDTYPE.Text = clsConfig.codeval(((ADDTYPEINFO)(btnADDTYPE.Tag)).addtypecode);
                    btnADDTYPE.MenuName = clsConfig.codeval(((ADDTYPEINFO)(btnADDTYPE.Tag)).addtypecode);
                }


                btnADDTYPE.ForeColor = Color.FromArgb(255, 0, 0, 0);
            }

            // Second pass over the enabled buttons: tagged ones get their name looked up again,
            // untagged ones are blanked and turned white.
            for (int i = 0; i < 8; i++)
            {
                PMenuButton btnADD = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];

                if (btnADD.Enabled == true)
                {
                    if (btnADD.Tag != null)
                    {
                        string _strName = clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", ((ADDTYPEINFO)(btnADD.Tag)).addtypecode.Replace("'", "''")).ToString(), true);
                        if (!string.IsNullOrEmpty(_strName))
                        {
                            btnADD.Text = _strName.Trim();
                        }
                        else
                        {
                            btnADD.Text = clsConfig.codeval(((ADDTYPEINFO)(btnADD.Tag)).addtypecode);
                        }
                    }
                    else
                    {
                        btnADD.Text = string.Empty;
                        btnADD.BaseColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the color and check state of item buttons poschkButton0 to poschkButton23,
        /// showing hidden items in orange-red.
        /// </summary>
        private void ResetModifiersBaseColor()
        {
            for (int i = 0; i < 24; i++)
            {
                PMenuButton btn = (PMenuButton)tbPanel_modItem.Controls["poschkButton" + i.ToString()];

                if (btn.Tag != null)
                {
                    // Each tagged button is stored in turn, so after the loop callmodibtn refers
                    // to the last tagged button; the click handler sets it again afterwards.
                    callmodibtn = btn;

                    MODIFIERITEMINFO cuinfo = (MODIFIERITEMINFO)btn.Tag;

                    DataRow[] _drSelAdditional = dtModAddType.Select("MODIFIER_HCODE = '" + cuinfo.modifier_hcode + "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode + "'", "additional_code asc");

                    ResetAddType();

                    var itemHide = dtModItems.Rows.Cast<DataRow>()
                        .Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode)
                        .Select(m => m["HIDE"].ToString()).FirstOrDefault();

                    // Only the text "1" counts as hidden here, whereas fn_dispmenuitem also
                    // accepts "True".
                    if (itemHide == "1")
                    {
                        btn.BaseColor = Color.OrangeRed;
                    }
                    else
                    {
                        btn.BaseColor = Color.White;
                    }
                }
                else
                {
                    btn.BaseColor = Color.White;
                }

                // All 24 buttons lose their temporary check, so at most the button checked later
                // by the caller remains highlighted.
                btn.TempChecked = false;
            }
        }

        /// <summary>
        /// Builds an ADDTYPEINFO from an add-type row and the owning modifier's codes and name.
        /// </summary>
        private ADDTYPEINFO GetAddTypeInfo(DataRow _drData, string _strModifierHCode, string _strModifierECode, string _strModifierName)
        {
            ADDTYPEINFO g = new ADDTYPEINFO();
            // The 'as' cast gives null when the cell holds DBNull or a non-string value.
            g.addtypecode = _drData["additional_code"] as string;
            g.modifier_hcode = _strModifierHCode;
            g.modifier_ecode = _strModifierECode;
            g.entityname = _strModifierName;

            g.sortednumber = clsUtil.str2int32("0");

            // FILED1 is preferred over PRICE when the row's table has both columns.
            if (_drData.Table.Columns.Contains("FILED1"))
            {
                g.price = _drData["FILED1"].ToString();
            }
            else if (_drData.Table.Columns.Contains("PRICE"))
            {
                g.price = _drData["PRICE"].ToString();
            }

            // An empty price, or one still empty because neither column exists, becomes "0.000".
            if (String.IsNullOrEmpty(g.price))
            {
                g.price = "0.000";
            }

            return g;
        }

        /// <summary>
        /// Shorter form that leaves the modifier fields unset; the row's table must have a FILED1
        /// column, or the indexer throws ArgumentException.
        /// </summary>
        private ADDTYPEINFO GetAddTypeInfo(DataRow _drData)
        {
            ADDTYPEINFO g = new ADDTYPEINFO();
            g.addtypecode = _drData["additional_code"] as string;

            g.sortednumber = clsUtil.str2int32("0");

            g.price = _drData["FILED1"].ToString();

            if (String.IsNullOrEmpty(g.price))
            {
                g.price = "0.000";
            }

            return g;
        }
        /// <summary>
        /// Showing a selected modifier entity currently amounts to clearing the item grid.
        /// </summary>
        private void ShowSelModifierEntity()
        {
            clearmodifier();
        }

        /// <summary>
        /// Empties item buttons poschkButton0 to poschkButton23 (tag, name, image and colors);
        /// their Text and Enabled state are left unchanged.
        /// </summary>
        private void clearmodifier()
        {
            for (int i = 0; i < 24; i++)
            {
                PMenuButton btn = (PMenuButton)tbPanel_modItem.Controls["poschkButton" + i.ToString()];
                btn.BackColor = Color.White;
                btn.Tag = null;
                btn.MenuName = string.Empty;
                btn.MenuImagePath = string.Empty;
                btn.BaseColor = Color.White;
            }
        }
        /// <summary>
        /// Returns a table with the source schema under a new name and one row per distinct value
        /// of FieldName.
        /// </summary>
        public DataTable SelectDistinct(string TableName, DataTable SourceTable, string FieldName)
        {
            DataTable dt = SourceTable.Clone();
            dt.TableName = TableName;

            object LastValue = null;

            // Sorting on the field places equal values next to each other, so comparing with the
            // previous value finds each new value; values B, A, B sort to A, B, B, and rows A and
            // the first B are kept.
            foreach (DataRow dr in SourceTable.Select("", FieldName))
            {
                // The first row is always taken, since LastValue starts null and DBNull.Value is
                // not null.
                if (LastValue == null || !(ColumnEqual(LastValue, dr[FieldName])))
                {
                    LastValue = dr[FieldName];
                    dt.Rows.Add(dr.ItemArray);
                }

            }
            return dt;
        }

        private bool ColumnEqual(object A, object B)
        {

            // Compares two values to see if they are equal. Also compares DBNULL.Value.
            // Note: If your DataTable contains object fields, then you must extend this
            // function to handle them in a meaningful way if you intend to group on them.

            if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value
                return true;

            if (A == DBNull.Value || B == DBNull.Value) //  only one is DBNull.Value
                return false;
            // Equals on boxed values also compares their types, so an Int32 1 and an Int64 1 are
            // not equal.
            return (A.Equals(B));
        }

        /// <summary>
        /// Fills the item grid for modifier group _hcode on page _itempage and records the page in
        /// ItemsPage.
        /// </summary>
        private void fn_dispmenuitem(string _hcode, int _itempage)
        {
            ItemsPage = _itempage;

            clearmodifier();

            int loop1 = -1;
            int startindex = -1;
            int endindex = -1;

            // With stored locations each row goes to the grid cell at column LOCX and row LOCY on
            // page LOCZ; otherwise rows fill the buttons in order.
            if (m_useloc)
            {
                PMenuButton btn = null;

                // The panel is hidden while buttons change and shown again after, including after
                // an error.
                tbPanel_modItem.Visible = false;

                try
                {
                    DataRow[] rows = dtModItems.Select("LOCZ = '" + _itempage + "' and modifier_hcode ='" + _hcode + "'");

                    foreach (DataRow dr in rows)
                    {
                        // A position outside the grid gives no control, and that row is skipped.
                        PMenuButton mask = (PMenuButton)(tbPanel_modItem.GetControlFromPosition(Convert.ToInt32(dr["LOCX"].ToString()), Convert.ToInt32(dr["LOCY"].ToString())));
                        if (mask != null)
                        {
                            btn = mask;
                            MODIFIERITEMINFO mifinfo = new MODIFIERITEMINFO();
                            mifinfo.name = dr["NAME"].ToString();
                            mifinfo.modifier_hcode = dr["modifier_hcode"].ToString();
                            mifinfo.modifier_ecode = dr["modifier_ecode"].ToString();
                            mifinfo.default_modifier = dr["DEFAULT_MODIFIER"].ToString();
                            mifinfo.isSyncable = dr["IsSyncable"]?.ToString() == "1";
                            mask.Tag = mifinfo;
                            mask.MenuName = dr["NAME"].ToString();
                            mask.TempChecked = false;

                            // Hidden items are drawn orange-red; HIDE may be "1" or "True".
                            if (dr["HIDE"].ToString() == "1" || dr["HIDE"].ToString() == "True")
                            {
                                mask.BaseColor = Color.OrangeRed;
                            }
                            else
                            {
                                mask.BaseColor = Color.White;
                            }

                            //저장된 경로에 이미지 파일이 있으면 표시하고 아니면 Textview
                            if (File.Exists(dr["mod_picture"].ToString()))
                            {
                                mask.BackgroundImageLayout = ImageLayout.Stretch;
                                mask.MenuImagePath = dr["mod_picture"].ToString();
                                mask.BottomHeight = 38;
                            }
                            else
                            {
                                mask.MenuImagePath = string.Empty;
                                mask.BottomHeight = 0;
                            }

                            mask.Enabled = true;
                        }
                    }

                }
                catch (Exception e)
                {
                    // The caption names the last button that was filled, if any, to help locate
                    // the bad row.
                    string caption = "Modifier Error";
                    if (btn != null)
                    {
                        caption = string.Format(caption + " - Modifier: {0}", btn.Text);
                    }
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(caption, e.ToString()))
                        msg.ShowDialog();
                    // An error also sets the form to return Cancel.
                    DialogResult = DialogResult.Cancel;
                }
                tbPanel_modItem.Visible = true;
                return;
            }
            else
            {
                DataRow[] rows = dtModItems.Select("modifier_hcode = '" + _hcode + "'");

                // Integer division: 25 rows with MOD_PAGE_BASE 24 give 1, so pages 0 and 1 exist.
                m_moditemmaxpage = rows.Length / MOD_PAGE_BASE;

                // Page 1 with base 24 covers indexes 24 to 47, and the end is clipped to the row
                // count, so 25 rows show only index 24.
                startindex = _itempage * MOD_PAGE_BASE;
                endindex = (_itempage * MOD_PAGE_BASE) + MOD_PAGE_BASE;

                if (rows.Length < endindex)
                {
                    endindex = rows.Length;
                }

                for (int i = startindex; i < endindex; i++)
                {
                    // Both branches give i % MOD_PAGE_BASE; index 24 gives slot 0 and fills
                    // poschkButton1, because the name uses slot plus one.
                    if (i % MOD_PAGE_BASE == 0)
                    {
                        loop1 = 0;
                    }
                    else
                    {
                        loop1 = i % MOD_PAGE_BASE;
                    }

                    var dr = rows[i];
                    // This mode writes TagEx and Text on a POSCHKButton instead of Tag and
                    // MenuName.
                    POSCHKButton schk = (POSCHKButton)tbPanel_modItem.Controls["poschkButton" + (loop1 + 1).ToString()];
                    MODIFIERITEMINFO mifinfo = new MODIFIERITEMINFO();
                    mifinfo.name = dr["NAME"].ToString();
                    mifinfo.modifier_hcode = dr["modifier_hcode"].ToString();
                    mifinfo.modifier_ecode = dr["modifier_ecode"].ToString();
                    mifinfo.isSyncable = dr["IsSyncable"]?.ToString() == "1";
                    schk.TagEx = mifinfo;
                    schk.Text = dr["NAME"].ToString();
                    schk.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Advancing has no upper limit here; a page with no rows just shows the cleared grid.
        /// </summary>
        private void btnmoditemNext_Click(object sender, EventArgs e)
        {
            ItemsPage++;
            lblModifierPage.Text = "Page " + (ItemsPage + 1).ToString();
            fn_dispmenuitem(m_cuhcode, ItemsPage);
        }

        private void btnmoditemPrev_Click(object sender, EventArgs e)
        {
            // Going back stops at page 0, so the page never becomes negative.
            if (ItemsPage > 0)
            {
                ItemsPage--;
                lblModifierPage.Text = "Page " + (ItemsPage + 1).ToString();
                fn_dispmenuitem(m_cuhcode, ItemsPage);
            }
        }

        /// <summary>
        /// Clears the text and tag of the eight add-type buttons; their color and Enabled state
        /// stay as they are.
        /// </summary>
        void ResetAddType()
        {
            for (int i = 0; i < 8; i++)
            {
                PMenuButton btn = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                btn.Text = "";
                btn.Tag = null;
            }
        }

        /// <summary>
        /// Highlights the add-type button whose index comes from the code's number minus 99.
        /// </summary>
        void setAddType(string _addtype)
        {
            ResetAddTypeBaseColor();

            int _y = 0;
            // Every "MA" in the code is removed before parsing, so the rest must be a plain
            // integer or Convert.ToInt32 throws.
            _addtype = _addtype.Replace("MA", "");
            _y = Convert.ToInt32(_addtype) - 99;

            // "MA100" gives 100 − 99 = 1 and selects btnADDTYPE1; codes MA099 to MA106 map to
            // buttons 0 to 7.
            POSCHKButton btn = (POSCHKButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + _y.ToString()];
            btn.SetColor();
            btn.Checked = true;
        }

    }
}
