/*
 * Runs the modifier page of a settings form. It uses a 24-button grid of modifiers, filled page by
 * page from dtModItems, and an 8-button strip of additional types, filled from dtModAddType for
 * whichever modifier is clicked. Each button's Tag holds a MODIFIERITEMINFO or ADDTYPEINFO that
 * links the two grids and the price editor, and a null Tag marks an empty slot. Clicking a
 * modifier clears the strip and redraws it for page 0. Clicking an additional type loads its
 * prices from dtModAddType or dtCustomPrice into the text boxes and the service-provider dropdown.
 * TempChecked records the current selection, the color (118,151,250) highlights it, and OrangeRed
 * marks hidden entries.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;



namespace POPs.OPERATING.Settings
{
    public partial class F_SET_CUSTOM_TEMP : POSForm
    {
        // MODIFIER PAGE #

        private void poschkButton1_Click(object sender, EventArgs e)
        {
            // The sender is cast to PMenuButton, so this handler only fits buttons of that type,
            // whose Tag is a MODIFIERITEMINFO or null.
            try
            {
                // Each time a modifier is picked, its additional types start on page 0. The LOCZ
                // filter below uses this value, so the label reads "Page 1".
                AdditionalPage = 0;
                ResetAddPanel();
                ResetAddTypeBaseColor();
                // Clears TempChecked and recolors all 24 modifier buttons before the sender is
                // marked. It also overwrites callmodibtn and empties the strip, which is why
                // callmodibtn is set again further down.
                ResetModifiersBaseColor();
                ResetAddTypeData();
                pnlModifier.Visible = false;
                pnlItem.Visible = true;
                PMenuButton obj_pbtn = (PMenuButton)sender;
                obj_pbtn.BaseColor = Color.FromArgb(118, 151, 250);
                // Marks this modifier as the current one. btnADDTYPE1_Click does nothing unless
                // some modifier button has this flag set.
                obj_pbtn.TempChecked = true;
                lblTypePage.Text = "Page " + (AdditionalPage + 1).ToString();
                // An empty slot stays highlighted with the strip cleared, and pnlItem is left
                // visible because the code returns here.
                if (obj_pbtn.Tag == null) return;

                callmodibtn = obj_pbtn;
                MODIFIERITEMINFO cuinfo = ((MODIFIERITEMINFO)obj_pbtn.Tag);

                // Builds a DataTable.Select filter from string values. For example, hcode "A",
                // ecode "3" and page 0 give MODIFIER_HCODE = 'A' and MODIFIER_ECODE = '3' AND
                // LOCZ='0'.
                DataRow[] rows = dtModAddType.Select("MODIFIER_HCODE = '" + cuinfo.modifier_hcode + "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode + "' AND LOCZ='" + AdditionalPage.ToString() + "'");
                ResetAddType();

                // SingleOrDefault returns null when no row matches, which sends the text to the
                // else branch. If two rows match, it throws, the empty catch takes over and
                // pnlItem stays visible.
                var hide = dtModItems.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode).Select(m => m["HIDE"].ToString()).SingleOrDefault();

                this.DrawAdditional(rows, cuinfo);

                var btnHideModifierText = dtModItems.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode.ToString()).Select(m => m["DEFAULT_MODIFIER"].ToString()).SingleOrDefault();
                // A HIDE value of "0" selects message 7544. Any other value, including null,
                // selects message 7546.
                if (hide == "0")
                {
                    btnHideModifier.Text = ZENMETOR.Util.clsConfig.getmsg(7544);
                }
                else
                {
                    btnHideModifier.Text = ZENMETOR.Util.clsConfig.getmsg(7546);
                }

                pnlItem.Visible = false;
            }
            catch
            {

            }

        }

        private void DrawAdditional(DataRow[] rows, MODIFIERITEMINFO cuinfo)
        {
            // Fills slots 0 to 7 of the additional-type strip. Each slot i matches the row whose
            // LOCY, as a string, equals i.
            for (int i = 0; i < 8; i++)
            {
                // Slots with no row are cleared so entries from the previously selected modifier
                // do not stay behind. Their Enabled state and BaseColor are left unchanged here.
                if (!rows.Any(m => m["LOCY"].ToString() == i.ToString()))
                {
                    PMenuButton ADDBTN = ((PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()]);
                    ADDBTN.Tag = null;
                    ADDBTN.Text = string.Empty;
                    ADDBTN.MenuName = string.Empty;
                    continue;
                }

                // SingleOrDefault throws if two rows share the same LOCY for this modifier and
                // page.
                ADDTYPEINFO cuaddinfo = GetAddTypeInfo(rows.Where(m => m["LOCY"].ToString() == i.ToString()).SingleOrDefault(), cuinfo.modifier_hcode, cuinfo.modifier_ecode, cuinfo.name);

                int intBtnNo = (Convert.ToInt32(cuaddinfo.addtypecode.Replace("MA", "")) - 99);

                PMenuButton ADDTYPEBTN = ((PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()]);
                ADDTYPEBTN.Enabled = true;
                // The ADDTYPEINFO stored here is what btnADDTYPE1_Click later reads to look up
                // prices.
                ADDTYPEBTN.Tag = (ADDTYPEINFO)cuaddinfo;

                // Looks up the display name in BAS_D, where the key is BASH_CODE joined to
                // BASD_CODE as varchar. Single quotes in the code are doubled so they stay inside
                // the SQL literal.
                string strEntityName = clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", ((ADDTYPEINFO)ADDTYPEBTN.Tag).addtypecode.Replace("'", "''")), true);
                var hide = dtModAddType.Rows.Cast<DataRow>().Where(
                    m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode
                    && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode
                    && m["ADDITIONAL_CODE"].ToString() == ((ADDTYPEINFO)ADDTYPEBTN.Tag).addtypecode.ToString()
                ).Select(m => m["DSPCHK"].ToString()).SingleOrDefault();
                // For additional types, DSPCHK "0" paints the button OrangeRed. The modifier grid
                // uses the opposite value and paints OrangeRed when HIDE is "1".
                if (hide == "0")
                {
                    ADDTYPEBTN.BaseColor = System.Drawing.Color.OrangeRed;
                }
                else
                {
                    ADDTYPEBTN.BaseColor = System.Drawing.Color.White;
                }
                // When BAS_D has no name, clsConfig.codeval of the raw code is used as the label
                // instead.
                if (!string.IsNullOrEmpty(strEntityName))
                {
                    ADDTYPEBTN.Text = strEntityName.Trim();
                    ADDTYPEBTN.MenuName = strEntityName.Trim();
                }
                else
                {
                    ADDTYPEBTN.Text = ZENMETOR.Util.clsConfig.codeval(((ADDTYPEINFO)ADDTYPEBTN.Tag).addtypecode);
                    ADDTYPEBTN.MenuName = ZENMETOR.Util.clsConfig.codeval(((ADDTYPEINFO)ADDTYPEBTN.Tag).addtypecode);
                }
                ADDTYPEBTN.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            }
			
            // A second pass over the enabled slots sets Text again from the same name lookup.
            // Slots without a Tag get empty text and a white BaseColor here, which the first loop
            // does not reset.
            for (int i = 0; i < 8; i++)
            {
                PMenuButton pBtn = ((PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()]);
                if (pBtn.Enabled == true)
                {
                    if (pBtn.Tag != null)
                    {
                        string strEntityName = clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", ((ADDTYPEINFO)pBtn.Tag).addtypecode.Replace("'", "''")), true);

                        if (!string.IsNullOrEmpty(strEntityName))
                        {
                            pBtn.Text = strEntityName.Trim();
                        }
                        else
                        {
                            pBtn.Text = ZENMETOR.Util.clsConfig.codeval(((ADDTYPEINFO)pBtn.Tag).addtypecode);
                        }
                    }
                    else
                    {
                        pBtn.Text = string.Empty;
                        pBtn.BaseColor = Color.White;
                    }
                }
            }

        }

        private void ResetModifiersBaseColor()
        {
            // Works on the fixed buttons poschkButton0 to poschkButton23, found by control name. A
            // missing name would make ModBtn null.
            for (int i = 0; i < 24; i++)
            {
                PMenuButton ModBtn = ((PMenuButton)tbPanel_modItem.Controls["poschkButton" + i.ToString()]);
                if (ModBtn.Tag != null)
                {
                    MODIFIERITEMINFO cuinfo = ((MODIFIERITEMINFO)ModBtn.Tag);
                    // For each tagged button this reassigns callmodibtn and empties the strip.
                    // After the loop, callmodibtn refers to the last tagged button.
                    callmodibtn = ModBtn;
                    DataRow[] rows = dtModAddType.Select("MODIFIER_HCODE = '" + cuinfo.modifier_hcode + "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode + "'", "additional_code asc");
                    ResetAddType();
                    var hide = dtModItems.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode).Select(m => m["HIDE"].ToString()).SingleOrDefault();
                    // HIDE "1" marks a hidden modifier in OrangeRed. Any other value, or no
                    // matching row, gives white.
                    if (hide == "1")
                    {
                        ModBtn.BaseColor = System.Drawing.Color.OrangeRed;
                    }
                    else
                    {
                        ModBtn.BaseColor = System.Drawing.Color.White;
                    }
                }
                else
                {
                    ModBtn.BaseColor = Color.White;
                }
                // Clears the selection flag on every button, tagged or not, so at most one
                // modifier stays TempChecked after the click handler runs.
                ModBtn.TempChecked = false;
            }
        }

        private ADDTYPEINFO GetAddTypeInfo(DataRow _drData, string _strModifierHCode, string _strModifierECode, string _strModifierName)
        {
            ADDTYPEINFO addtypeinfo = new ADDTYPEINFO();

            // The `as string` cast gives null when the cell is DBNull or holds a value that is not
            // a string.
            addtypeinfo.addtypecode = _drData["additional_code"] as string;
            addtypeinfo.modifier_hcode = _strModifierHCode;
            addtypeinfo.modifier_ecode = _strModifierECode;
            // entityname receives the modifier's name passed in, not the additional type's own
            // name.
            addtypeinfo.entityname = _strModifierName;
            addtypeinfo.sortednumber = clsUtil.str2int32("0");

            // Price is taken from FILED1 if the table has that column, otherwise from PRICE. If
            // neither gives text, it defaults to "0.000". For example, a DBNull FILED1 becomes ""
            // and then "0.000".
            if (_drData.Table.Columns.Contains("FILED1"))
            {
                addtypeinfo.price = _drData["FILED1"].ToString();
            }
            else if (_drData.Table.Columns.Contains("PRICE"))
            {
                addtypeinfo.price = _drData["PRICE"].ToString();
            }
            if (string.IsNullOrEmpty(addtypeinfo.price))
            {
                addtypeinfo.price = "0.000";
            }

            return addtypeinfo;
        }

        private ADDTYPEINFO GetAddTypeInfo(DataRow _drData)
        {
            ADDTYPEINFO addtypeinfo = new ADDTYPEINFO();

            addtypeinfo.addtypecode = _drData["additional_code"] as string;
            addtypeinfo.sortednumber = clsUtil.str2int32("0");
            // Unlike the overload above, this one reads FILED1 directly. The DataRow indexer
            // throws ArgumentException if the table lacks that column.
            addtypeinfo.price = _drData["FILED1"].ToString();
            if (string.IsNullOrEmpty(addtypeinfo.price))
            {
                addtypeinfo.price = "0.000";
            }

            return addtypeinfo;
        }

        private void ShowSelModifierEntity()
        {
            clearmodifier();
        }

        private void clearmodifier()
        {
            // Clears Tag, MenuName, image and both colors on all 24 modifier buttons. Text,
            // Enabled and TempChecked keep their old values.
            for (int i = 0; i < 24; i++)
            {
                PMenuButton ModBtn = ((PMenuButton)tbPanel_modItem.Controls["poschkButton" + i.ToString()]);
                ModBtn.BackColor = System.Drawing.Color.White;
                ModBtn.Tag = null;
                ModBtn.MenuName = string.Empty;
                ModBtn.MenuImagePath = string.Empty;
                ModBtn.BaseColor = Color.White;
            }
        }

        public DataTable SelectDistinct(string TableName, DataTable SourceTable, string FieldName)
        {
            // Clone copies only the schema, so dt starts empty with the same columns.
            DataTable dt = SourceTable.Clone();
            dt.TableName = TableName;
            object LastValue = null;
            // Select with an empty filter returns every row sorted by FieldName, which puts equal
            // values next to each other. Only the first row of each run is kept. For example,
            // values b, a, a become rows a and b.
            foreach (DataRow dr in SourceTable.Select("", FieldName))
            {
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

            if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value
                return true;
            if (A == DBNull.Value || B == DBNull.Value) //  only one is DBNull.Value
                return false;
            // Boxed Equals also requires the same runtime type, so an int 1 and a long 1 are
            // unequal. Values read from one DataColumn share a type.
            return (A.Equals(B));  // value type standard comparison
        }

        private void fn_dispmenuitem(string _hcode, int _itempage)
        {
            // Stores the page so the Next and Prev handlers can move relative to it.
            ItemsPage = _itempage;
            clearmodifier();
            // The grid is hidden while it is refilled and shown again at the end, even when the
            // catch block runs.
            tbPanel_modItem.Visible = false;

            PMenuButton modifierbtn = null;

            try
            {
                // Only rows for this page and modifier group with HIDE='0' are placed. Slots with
                // no row keep the cleared state from clearmodifier.
                DataRow[] rows = dtModItems.Select("LOCZ = '" + _itempage.ToString() + "' and modifier_hcode ='"+ _hcode +"' AND HIDE='0'");

                foreach (DataRow dr in rows)
                {

                    // LOCX is the column and LOCY is the row in the table layout. A position
                    // outside the grid or holding no PMenuButton causes an exception, which is
                    // handled by the catch below.
                    PMenuButton ModBtn = ((PMenuButton)tbPanel_modItem.GetControlFromPosition(Convert.ToInt32(dr["LOCX"].ToString()), Convert.ToInt32(dr["LOCY"].ToString())));
                    // Keeps the last button touched so the error message can name it.
                    modifierbtn = ModBtn;
                    MODIFIERITEMINFO moditeminfo = new MODIFIERITEMINFO();
                    moditeminfo.name = dr["NAME"].ToString();
                    moditeminfo.modifier_hcode = dr["modifier_hcode"].ToString();
                    moditeminfo.modifier_ecode = dr["modifier_ecode"].ToString();
                    moditeminfo.default_modifier = dr["DEFAULT_MODIFIER"].ToString();
                    ModBtn.Tag = moditeminfo;
                    ModBtn.MenuName = dr["NAME"].ToString();
                    ModBtn.TempChecked = false;
                    if (dr["HIDE"].ToString() == "1" || dr["HIDE"].ToString() == "True")
                    {
                        ModBtn.BaseColor = System.Drawing.Color.OrangeRed;
                    }
                    else
                    {
                        ModBtn.BaseColor = System.Drawing.Color.White;
                    }

                    // File.Exists returns false for empty or invalid paths without throwing, so
                    // rows without a picture fall through to the text-only layout.
                    if (File.Exists(dr["mod_picture"].ToString()))
                    {
                        ModBtn.BackgroundImageLayout = ImageLayout.Stretch;
                        ModBtn.MenuImagePath = dr["mod_picture"].ToString();
                        ModBtn.BottomHeight = 38;
                    }
                    else
                    {
                        ModBtn.MenuImagePath = string.Empty;
                        ModBtn.BottomHeight = 0;
                    }
                    // Only buttons placed on this page are enabled here. Other buttons keep their
                    // previous Enabled state.
                    ModBtn.Enabled = true;
                }


            }
            catch (Exception ex)
            {
                string strMsg = "Modifier Error";
                if (modifierbtn != null)
                {
                    strMsg = String.Format(strMsg + " - Modifier: {0}", modifierbtn.Text);
                }

                using (F_BAS_MESSAGE frmRMsg = new F_BAS_MESSAGE(
                    strMsg,
                     ex.ToString()
                ))
                {
                    frmRMsg.ShowDialog();
                }
                // Setting DialogResult on a form shown with ShowDialog closes it, so a failed load
                // ends the settings dialog.
                base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

            tbPanel_modItem.Visible = true;

        }





        private void btnmoditemNext_Click(object sender, EventArgs e)
        {
            // There is no upper bound, so paging past the last row shows an empty grid.
            ItemsPage++;
            lblModifierPage.Text = "Page " + (ItemsPage + 1).ToString();
            this.fn_dispmenuitem(this.m_cuhcode, ItemsPage);
        }

        private void btnmoditemPrev_Click(object sender, EventArgs e)
        {
            // Page 0 is the lower limit. Prev does nothing on the first page.
            if (ItemsPage > 0)
            {
                ItemsPage--;
                lblModifierPage.Text = "Page " + (ItemsPage + 1).ToString();
                this.fn_dispmenuitem(this.m_cuhcode, ItemsPage);
            }
        }

        private void ResetAddType()
        {
            // Clears only Text and Tag. MenuName and BaseColor are left as they are, unlike in
            // ResetAddTypeData.
            for (int i = 0; i < 8; i++)
            {
                PMenuButton ADDBTN = ((PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()]);
                ADDBTN.Text = "";
                ADDBTN.Tag = null;
            }
        }


        private void setAddType(string _addtype)
        {
            ResetAddTypeBaseColor();

            int intBtnNo = 0;
            // Maps a code to a button index by removing "MA" and subtracting 99. For example,
            // "MA100" becomes 100 - 99 = 1, which selects btnADDTYPE1. A code whose number falls
            // outside the existing buttons finds no control.
            _addtype = _addtype.Replace("MA", "");
            intBtnNo = (Convert.ToInt32(_addtype) - 99);

            POSCHKButton button = (POSCHKButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + intBtnNo.ToString()];
            button.SetColor();
            button.Checked = true;
        }

        // ADDTYPE IS SELECTED #

        private void btnADDTYPE1_Click(object sender, EventArgs e)
        {
            // Clears the price panel and the strip highlight before the new selection is shown.
            ResetAddPanel();
            ResetAddTypeBaseColor();

            // Clicks are ignored until a modifier has been chosen with poschkButton1_Click, which
            // is the code that sets TempChecked.
            bool cuChecked = tbPanel_modItem.Controls.Cast<PMenuButton>().Where(m => m.Name.Contains("poschkButton")).Any(m => m.TempChecked);

            if (!cuChecked)
            {
                return;
            }

            try
            {
                PMenuButton btn = (PMenuButton)sender;
                btn.BaseColor = Color.FromArgb(118, 151, 250);

                if (btn.Tag != null)
                {
                    ADDTYPEINFO cuinfo = (ADDTYPEINFO)btn.Tag;

                    // cudata is the modifier-level row from dtModAddType, and cudata2 is the
                    // matching row from dtCustomPrice. FirstOrDefault keeps the first row if there
                    // are duplicates.
                    var cudata = dtModAddType.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode.ToString() && m["ADDITIONAL_CODE"].ToString() == cuinfo.addtypecode.ToString()).FirstOrDefault();
                    var cudata2 = dtCustomPrice.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode.ToString() && m["ADDITIONAL_CODE"].ToString() == cuinfo.addtypecode.ToString()).FirstOrDefault();

                    var hide = dtModAddType.Rows.Cast<DataRow>().Where(
                       m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode
                       && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode
                       && m["ADDITIONAL_CODE"].ToString() == cuinfo.addtypecode
                   ).Select(m => m["DSPCHK"].ToString()).SingleOrDefault();

                    // Fills the price fields from the modifier-level row. Cost and drive-thru use
                    // PME_Common.PriceFormat, and the other fields use m_strFormat.
                    if (cudata != null)
                    {
                        string strEntityName = clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", cuinfo.addtypecode.ToString().Replace("'", "''")), true);
                        txtDefaultPrice.Text = (cudata["PRICE"] != null) ? clsUtil.str2float(cudata["PRICE"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat);
                        txtCost.Text = clsUtil.str2float(cudata["COST"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        txtDineIn.Text = (cudata["DINEIN"] != null) ? clsUtil.str2float(cudata["DINEIN"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat);
                        txtQServe.Text = (cudata["TAKEOUT"] != null) ? clsUtil.str2float(cudata["TAKEOUT"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat);
                        txtDelivery.Text = (cudata["DELIVERY"] != null) ? clsUtil.str2float(cudata["DELIVERY"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat);
                        txtDriveThru.Text = clsUtil.str2float(cudata["DRIVETHRU"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        txtConvRate.Text = (cudata["IVCONVERT"] != null) ? clsUtil.str2float(cudata["IVCONVERT"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat);

                        SelectServiceProvider control = (SelectServiceProvider)this.cmbServiceProvider.DropDownControl;
                        // Passes the modifier key and its PRICE to the service-provider dropdown
                        // as its base value.
                        control.SetData(new SelectServiceProvider.ModifierInputData { HCode = cuinfo.modifier_hcode, ECode = cuinfo.modifier_ecode, AddCode = cuinfo.addtypecode }, clsUtil.str2float(cudata["PRICE"].ToString()));

                        pnlModifier.Visible = true;
                        pnlItem.Visible = false;
                    }

                    // Runs after the block above, so when both rows exist, the dtCustomPrice
                    // values overwrite the fields on screen.
                    if (cudata2 != null)
                    {
                        string strEntityName = clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", cuinfo.addtypecode.ToString().Replace("'", "''")), true);
                        txtDefaultPrice.Text = (cudata2["PRICE"] != null) ? clsUtil.str2float(cudata2["PRICE"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat);
                        txtCost.Text = clsUtil.str2float(cudata2["COST"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        txtDineIn.Text = (cudata2["DINEIN"] != null) ? clsUtil.str2float(cudata2["DINEIN"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat);
                        txtQServe.Text = (cudata2["TAKEOUT"] != null) ? clsUtil.str2float(cudata2["TAKEOUT"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat);
                        txtDelivery.Text = (cudata2["DELIVERY"] != null) ? clsUtil.str2float(cudata2["DELIVERY"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat);
                        txtDriveThru.Text = clsUtil.str2float(cudata2["DRIVETHRU"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        // The conversion rate is copied as raw text here, without the number
                        // formatting used for the modifier-level row.
                        txtConvRate.Text = cudata2["IVCONVERT"]?.ToString();

                        SelectServiceProvider control = (SelectServiceProvider)this.cmbServiceProvider.DropDownControl;
                        // The price passed in comes from cudata when it exists and from cudata2
                        // only otherwise. The dropdown therefore receives the modifier-level price
                        // even while custom values are shown.
                        control.SetData(new SelectServiceProvider.ItemsModifierInputData { HCode = cuinfo.modifier_hcode, ECode = cuinfo.modifier_ecode, AddCode = cuinfo.addtypecode, ItemCode = cudata2["ITEM_CODE"].ToString() }, clsUtil.str2float((cudata ?? cudata2)["PRICE"].ToString()));

                        pnlModifier.Visible = true;
                        pnlItem.Visible = false;
                    }

                    // When neither table has a row, the fields are emptied, the price panel is
                    // hidden and the dropdown selection is reset with a value of 0.
                    if ((cudata == null) && (cudata2 == null))
                    {
                        txtDefaultPrice.Text = txtCost.Text = txtDineIn.Text = txtQServe.Text = txtDelivery.Text = txtDriveThru.Text = txtConvRate.Text = "";
                        pnlModifier.Visible = false;
                        SelectServiceProvider control = (SelectServiceProvider)this.cmbServiceProvider.DropDownControl;
                        control.ClearSelection(0d);
                    }
                }

                // The clicked button is flagged as selected even if its slot is empty.
                btn.TempChecked = true;
            }
            catch
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult alone closes a form that was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnPriceExchange_Click(object sender, EventArgs e)
        {


        }

        private void UseEnableGrp()
        {
            // Picks the first enabled group among rdoGroup0 to rdoGroup9, checks it and loads it
            // through btnModGrp1_Click with null event args. If none is enabled, nothing happens.
            for (int i = 0; i < 10; i++)
            {
                PBImgRadioButton pButton = ((PBImgRadioButton)tlpModifierGroups.Controls["rdoGroup" + i.ToString()]);
                if (pButton.Enabled)
                {
                    pButton.Checked = true;
                    btnModGrp1_Click(pButton, null);
                    break;
                }
            }
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            // Sets Cancel and also calls Close, so the form shuts even if it was not shown
            // modally.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ResetAddTypeData()
        {
            // Clears Tag, Text and MenuName on all eight additional-type buttons. Their colors are
            // reset separately by ResetAddTypeBaseColor.
            for (int i = 0; i < 8; i++)
            {
                PMenuButton ADDBTN = ((PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()]);
                ADDBTN.Tag = null;
                ADDBTN.Text = string.Empty;
                ADDBTN.MenuName = string.Empty;
            }
        }
    }
}
