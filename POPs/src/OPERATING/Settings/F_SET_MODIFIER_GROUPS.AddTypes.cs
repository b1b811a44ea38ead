/*
 * Handles the button events of the modifier-group settings form for additional types, groups and
 * items, and switches between their edit panels. Clicking an additional-type slot fills the edit
 * panel from the dtModAddType row matching that slot's ADDTYPEINFO. The next and previous handlers
 * page the eight btnADDTYPE slots through LOCZ values. Hide actions build UPDATE statements
 * against MODIFIER_H or MODIFIER_D on the COMMON database, then reload the displayed data and show
 * a message. HideOtherPanels sets the z-order of the three edit panels and GetCurrentPanel reads
 * it back, so the delete handler acts on whichever panel HideOtherPanels last brought to front.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.CheckedButtons;

using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using System.Net.Mail;
using RENRAVEL.CustomControl.ETC;
using Models;
using POPs.OPERATING.Settings.UserControls;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_GROUPS : POSForm
    {
        /// <summary>
        /// Opens the additional-type edit panel for the clicked slot. A slot with an ADDTYPEINFO
        /// tag is loaded for editing and IsNew is set false. An untagged slot starts a new entry:
        /// IsNew is set true and the service-provider choice is cleared.
        /// </summary>
        private void btnADDTYPE1_Click(object sender, EventArgs e)
        {
            ResetAddPanel();
            this.ResetAddTypeBaseColor();

            pnlModifier.Visible = true;
            // The panel is shown in any case, but nothing is loaded unless some poschkButton item
            // button is TempChecked. Without a chosen item, the handler stops here and leaves the
            // panel as reset above.
            if (!tbPanel_modItem.Controls.Cast<PMenuButton>().Where(m => m.Name.Contains("poschkButton")).Any(m => m.TempChecked == true)) { return; }
            try
            {
                PMenuButton menubtn = (PMenuButton)sender;
                // Tints the clicked button; TempChecked set further down marks it as the slot
                // being edited.
                menubtn.BaseColor = System.Drawing.Color.FromArgb(118, 151, 250);

                if (menubtn.Tag != null)
                {
                    ADDTYPEINFO addtypeinfo = (ADDTYPEINFO)menubtn.Tag;
                    // The row is matched on all three keys (group code, item code and additional
                    // code), so the same additional code under another item is not picked up.
                    DataRow row = dtModAddType.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == addtypeinfo.modifier_hcode &&
                                                                               m["MODIFIER_ECODE"].ToString() == addtypeinfo.modifier_ecode.ToString() &&
                                                                               m["ADDITIONAL_CODE"].ToString() == addtypeinfo.addtypecode.ToString()).FirstOrDefault();
                    if (row != null)
                    {
                        // The display name comes from BAS_D, whose header and detail codes joined
                        // together form the additional code. Single quotes are doubled so the code
                        // stays inside the SQL string literal.
                        string menuname = clsDBProcess.DBSelect(String.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", addtypeinfo.addtypecode.ToString().Replace("'", "''")));

                        txtModifier.Text = menuname;
                        // Each price field is formatted with PME_Common.PriceFormat, and 0 is used
                        // when the column value is null.
                        txtDefaultPrice.Text = row["PRICE"] != null ? clsUtil.str2float(row["PRICE"].ToString()).ToString(PME_Common.PriceFormat) : clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                        txtDineIn.Text = row["DINEIN"] != null ? clsUtil.str2float(row["DINEIN"].ToString()).ToString(PME_Common.PriceFormat) : clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                        txtQServe.Text = row["TAKEOUT"] != null ? clsUtil.str2float(row["TAKEOUT"].ToString()).ToString(PME_Common.PriceFormat) : clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                        txtDelivery.Text = row["DELIVERY"] != null ? clsUtil.str2float(row["DELIVERY"].ToString()).ToString(PME_Common.PriceFormat) : clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                        txtDriveThru.Text = clsUtil.str2float(row["DRIVETHRU"]?.ToString()).ToString(PME_Common.PriceFormat);
                        txtConvRate.Text = row["IVCONVERT"] != null ? clsUtil.str2float(row["IVCONVERT"].ToString()).ToString(PME_Common.PriceFormat) : clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                        txtCost.Text = clsUtil.str2float(row["COST"]).ToString(PME_Common.PriceFormat);
                        txtAdditionalMenuTreeIntegrationCode.Text = row["MenuTreeIntegrationCode"]?.ToString();
                        txtOldAddType.Text = addtypeinfo.addtypecode;

                        var service = cmbServiceProvider.DropDownControl as SelectServiceProvider;

                        // Seeds the service-provider dropdown with the group, item and additional
                        // codes and with the row's PRICE as the base price.
                        service.SetData(new SelectServiceProvider.ModifierInputData
                        {
                            HCode = addtypeinfo.modifier_hcode,
                            ECode = addtypeinfo.modifier_ecode,
                            AddCode = addtypeinfo.addtypecode
                        }, clsUtil.str2float(row["PRICE"].ToString()));


                    }
                    else
                    {
                        // No matching row: every text field is blanked and the provider selection
                        // is reset. IsNew still becomes false below, because the slot carries a
                        // tag.
                        txtModifier.Text = txtDefaultPrice.Text = txtCost.Text = txtDineIn.Text = txtQServe.Text = txtDelivery.Text =
                        txtDriveThru.Text = txtConvRate.Text = txtAdditionalMenuTreeIntegrationCode.Text = "";

                        var service = cmbServiceProvider.DropDownControl as SelectServiceProvider;
                        service.ClearSelection(0);
                    }


                    IsNew = false;
                }
                else
                {
                    var service = cmbServiceProvider.DropDownControl as SelectServiceProvider;
                    service.ClearSelection(0);

                    IsNew = true;
                }

                menubtn.TempChecked = true;

                // Raises pnlModifier above the group and item panels, which is what
                // GetCurrentPanel later relies on.
                HideOtherPanels(pnlModifier);

            }
            catch { }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it with Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnPriceExchange_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes sure a group is selected. When GetCheckedGroupIndex reports 0 (rdoGroup0 checked,
        /// or nothing checked), the first enabled button from rdoGroup0 to rdoGroup9 is checked and
        /// its click handler is run. Example: if rdoGroup0 and rdoGroup1 are disabled and rdoGroup2
        /// is enabled, rdoGroup2 is checked and passed to btnModGrp1_Click.
        /// </summary>
        private void UseEnableGrp()
        {
            if (GetCheckedGroupIndex() > 0)
                return;

            for (int i = 0; i < 10; i++)
            {
                if ((rdoModifiersGroups.Controls["rdoGroup" + i.ToString()] as PBImgRadioButton).Enabled == true)
                {
                    (rdoModifiersGroups.Controls["rdoGroup" + i.ToString()] as PBImgRadioButton).Checked = true;
                    this.btnModGrp1_Click(rdoModifiersGroups.Controls["rdoGroup" + i.ToString()], null);
                    return;
                }
            }

        }

        /// <summary>
        /// Unchecks all ten group radio buttons, found by the names rdoGroup0 to rdoGroup9.
        /// </summary>
        private void UnselectGroups()
        {
            for (int i = 0; i < 10; i++)
            {
                PBImgRadioButton btnGrp = (rdoModifiersGroups.Controls["rdoGroup" + i.ToString()] as PBImgRadioButton);
                btnGrp.Checked = false;
            }
        }

        /// <summary>
        /// Returns the index of the first checked rdoGroup button. It returns 0 both when rdoGroup0
        /// is checked and when none is checked, so callers cannot tell these two cases apart.
        /// </summary>
        private int GetCheckedGroupIndex()
        {
            for (int i = 0; i < 10; i++)
            {
                PBImgRadioButton btnGrp = (rdoModifiersGroups.Controls["rdoGroup" + i.ToString()] as PBImgRadioButton);
                if (btnGrp.Checked == true)
                {
                    return i;
                }
            }

            return 0;
        }


        public string GetTempletCode()
        {
            return m_templetcode;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            // Besides setting DialogResult, this handler also calls Close, so the form closes even
            // when it was shown modelessly.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void grdRecp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties all eight additional-type slots (tag, text and menu name) and disables their
        /// panel, so no slot responds to clicks until the panel is enabled again.
        /// </summary>
        private void ResetAddTypeData()
        {
            for (int i = 0; i < 8; i++)
            {
                PMenuButton ADDBTN = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                ADDBTN.Tag = null;
                ADDBTN.Text = string.Empty;
                ADDBTN.MenuName = string.Empty;
            }
            tbPanel_AddTYPE.Enabled = false;
        }

        /// <summary>
        /// Advances the additional-type slots one page for the modifier item held in callmodibtn.
        /// Rows are fetched before the page counter moves, so LOCZ is compared with the new page
        /// number. Example: on page 0 it queries LOCZ '1', increments the counter to 1 and shows
        /// "Page 2".
        /// </summary>
        private void btnNextAddType_Click(object sender, EventArgs e)
        {
            if (callmodibtn == null) { return; }
            if (callmodibtn.Tag == null) { return; }
            MODIFIERITEMINFO modinfo = (MODIFIERITEMINFO)callmodibtn.Tag;
            DataRow[] rows = dtModAddType.Select("MODIFIER_HCODE = '" + modinfo.modifier_hcode + "' and MODIFIER_ECODE = '" + modinfo.modifier_ecode + "' AND LOCZ='" + (AdditionalPage + 1).ToString() + "'");

            ResetAddType();
            AdditionalPage++;

            lblTypePage.Text = "Page " + (AdditionalPage + 1).ToString();
            // Slots 0–7 map to LOCY 0–7. A slot with no row at its position is blanked and painted
            // white. A slot with a row gets its ADDTYPEINFO tag, its name and a color.
            for (int i = 0; i < 8; i++)
            {
                if (!rows.Any(m => m["LOCY"].ToString() == i.ToString()))
                {
                    PMenuButton emptyBtn = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                    emptyBtn.Tag = null;
                    emptyBtn.Text = string.Empty;
                    emptyBtn.MenuName = string.Empty;
                    emptyBtn.BaseColor = System.Drawing.Color.White;
                    continue;
                }
                ADDTYPEINFO addtypeinfo = GetAddTypeInfo(rows.Where(m => m["LOCY"].ToString() == i.ToString()).FirstOrDefault(), modinfo.modifier_hcode, modinfo.modifier_ecode, modinfo.name);
                int cplustyperecp = Convert.ToInt32(addtypeinfo.addtypecode.Replace("MA", "")) - 99;

                PMenuButton ADDBTN = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                ADDBTN.Enabled = true;
                ADDBTN.Tag = addtypeinfo;

                string menuname = clsDBProcess.DBSelect(String.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", ((ADDTYPEINFO)ADDBTN.Tag).addtypecode?.Replace("'", "''")));

                // A DSPCHK of "0" paints the slot OrangeRed. Any other value, or no matching row
                // at all, leaves it white.
                string dspChk = dtModAddType.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == modinfo.modifier_hcode &&
                                                             m["MODIFIER_ECODE"].ToString() == modinfo.modifier_ecode &&
                                                             m["ADDITIONAL_CODE"].ToString() == ((ADDTYPEINFO)ADDBTN.Tag).addtypecode.ToString())
                                                             .Select(m => m["DSPCHK"].ToString()).FirstOrDefault();

                if (dspChk == "0")
                {
                    ADDBTN.BaseColor = Color.OrangeRed;
                }
                else
                {
                    ADDBTN.BaseColor = Color.White;
                }

                // The BAS_D name is preferred. When the lookup returns null or empty, the text
                // falls back to clsConfig.codeval of the additional code.
                if (!string.IsNullOrEmpty(menuname))
                {
                    ADDBTN.Text = menuname.Trim();
                    ADDBTN.MenuName = menuname.Trim();
                }
                else
                {
                    ADDBTN.Text = clsConfig.codeval(((ADDTYPEINFO)ADDBTN.Tag).addtypecode);
                    ADDBTN.MenuName = clsConfig.codeval(((ADDTYPEINFO)ADDBTN.Tag).addtypecode);
                }


                ADDBTN.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            }
        }

        /// <summary>
        /// Steps back one page and never goes below page 0. Here the counter moves first and the
        /// query uses it directly. Example: from page 1 it drops to 0, queries LOCZ '0' and shows
        /// "Page 1". Unlike the next handler, empty slots keep their previous color and
        /// ResetAddType is not called.
        /// </summary>
        private void btnPrevAddType_Click(object sender, EventArgs e)
        {
            if (callmodibtn == null) { return; }
            if (AdditionalPage > 0)
            {
                AdditionalPage--;
                lblTypePage.Text = "Page " + (AdditionalPage + 1).ToString();
                MODIFIERITEMINFO modinfo = (MODIFIERITEMINFO)callmodibtn.Tag;
                DataRow[] rows = dtModAddType.Select("MODIFIER_HCODE = '" + modinfo.modifier_hcode + "' and MODIFIER_ECODE = '" + modinfo.modifier_ecode + "' AND LOCZ='" + AdditionalPage.ToString() + "'");
                
                for (int i = 0; i < 8; i++)
                {
                    if (!rows.Any(m => m["LOCY"].ToString() == i.ToString()))
                    {
                        PMenuButton emptyBtn = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                        emptyBtn.Tag = null;
                        emptyBtn.Text = string.Empty;
                        emptyBtn.MenuName = string.Empty;
                        continue;
                    }
                    ADDTYPEINFO addtypeinfo = GetAddTypeInfo(rows.Where(m => m["LOCY"].ToString() == i.ToString()).FirstOrDefault(), modinfo.modifier_hcode, modinfo.modifier_ecode, modinfo.name);
                    int cplustyperecp = Convert.ToInt32(addtypeinfo.addtypecode.Replace("MA", "")) - 99;

                    PMenuButton ADDBTN = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                    ADDBTN.Enabled = true;
                    ADDBTN.Tag = addtypeinfo;

                    string menuname = clsDBProcess.DBSelect(String.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", ((ADDTYPEINFO)ADDBTN.Tag).addtypecode?.Replace("'", "''")));

                    string dspChk = dtModAddType.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == modinfo.modifier_hcode &&
                                                                 m["MODIFIER_ECODE"].ToString() == modinfo.modifier_ecode &&
                                                                 m["ADDITIONAL_CODE"].ToString() == ((ADDTYPEINFO)ADDBTN.Tag).addtypecode.ToString())
                                                                 .Select(m => m["DSPCHK"].ToString()).FirstOrDefault();

                    if (dspChk == "0")
                    {
                        ADDBTN.BaseColor = Color.OrangeRed;
                    }
                    else
                    {
                        ADDBTN.BaseColor = Color.White;
                    }

                    if (!string.IsNullOrEmpty(menuname))
                    {
                        ADDBTN.Text = menuname.Trim();
                        ADDBTN.MenuName = menuname.Trim();
                    }
                    else
                    {
                        ADDBTN.Text = clsConfig.codeval(((ADDTYPEINFO)ADDBTN.Tag).addtypecode);
                        ADDBTN.MenuName = clsConfig.codeval(((ADDTYPEINFO)ADDBTN.Tag).addtypecode);
                    }


                    ADDBTN.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Hide action for whichever edit panel is in front, as reported by GetCurrentPanel. It
        /// does nothing while IsNew is true. The group and item panels are hidden with "1"; any
        /// other front panel goes to ToggleAdditionalType with "0".
        /// </summary>
        private void btnDeleteModifier_Click(object sender, EventArgs e)
        {

            Panel p = GetCurrentPanel();
            if (!IsNew)
            {
                if (p.Name == pnlModifierGroup.Name)
                {
                    ToggleModiferGroup("1");
                    return;
                }
                if (p.Name == pnlModifierItem.Name)
                {
                    ToggleModifierItem("1");
                    return;
                }

                ToggleAdditionalType("0");

            }
        }

        /// <summary>
        /// Writes HIDE to MODIFIER_D for the selected item in the checked group. When Hidden is
        /// "0", the item's grid slot and ItemsPage are stored. For any other value, LOCX, LOCY and
        /// LOCZ are cleared, so the item keeps no position.
        /// </summary>
        private void ToggleModifierItem(string Hidden)
        {
            PBImgRadioButton rdo = rdoModifiersGroups.Controls.OfType<PBImgRadioButton>().Where(m => m.Name.Contains("rdoGroup") && m.Checked == true).FirstOrDefault();

            if (rdo == null) { return; }
            if (rdo.Tag == null) { return; }

            MODEHINFO ModHinfo = (MODEHINFO)rdo.Tag;

            PMenuButton ItemBtn = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked == true).FirstOrDefault();
            if (ItemBtn == null) { return; }

            MODIFIERITEMINFO ModIinfo = new MODIFIERITEMINFO();

            if (ItemBtn.Tag != null)
            {
                ModIinfo = (MODIFIERITEMINFO)ItemBtn.Tag;

            }
            else
            {
                // When the selected item button has no tag, the item code is found by matching
                // txtModifierItemName against NAME in dtModItems. If nothing matches, the code
                // stays null.
                ModIinfo.modifier_ecode = dtModItems.Rows.OfType<DataRow>().Where(m => m["NAME"].ToString() == txtModifierItemName.Text).Select(m => m["MODIFIER_ECODE"].ToString()).FirstOrDefault();
            }

            StringBuilder sbSQL = new StringBuilder();

            string x = "";
            string y = "";
            // GetItemPosition fills x and y, which are only written to the table when Hidden is
            // "0".
            GetItemPosition(ref x, ref y, null);

            sbSQL.AppendLine("-- MODIFIER_ENTITY");

            sbSQL.AppendLine("UPDATE MODIFIER_D SET HIDE='" + Hidden + "'");
            if (Hidden == "0")
            {
                sbSQL.AppendLine($",LOCX='{x}',LOCY='{y}',LOCZ='{ItemsPage}'");
            }            
            else
            {
                sbSQL.AppendLine($",LOCX=NULL,LOCY=NULL,LOCZ=NULL");
            }
            // Both codes have their single quotes doubled, so a code such as A'1 becomes A''1 and
            // stays inside its SQL literal.
            sbSQL.AppendLine("WHERE MODIFIER_ECODE='" + ModIinfo.modifier_ecode?.Replace("'", "''") + "' AND MODIFIER_HCODE='" + ModHinfo.modifier_hcode?.Replace("'", "''") + "'");

            sbSQL.AppendLine("");

            // If the update succeeds, the data is reloaded, the item grid is redrawn for the
            // current group and ItemsPage, and the templates are rebound. A failed update and a
            // failed reload each show their own message.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sbSQL.ToString()))
            {
                try
                {
                    LoadDBInfo();

                    fn_dispmenuitem(ModHinfo.modifier_hcode, ItemsPage);

                    BindTemplates();
                    BindTemplateItems();

                    using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"))) { f.ShowDialog(); }
                }
                catch
                {
                    using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433"))) { f.ShowDialog(); }
                }
            }
            else
            {
                using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) { f.ShowDialog(); }
            }
        }

        /// <summary>
        /// Same pattern for MODIFIER_H. The checked group radio button supplies the key, and when
        /// Hidden is "0" it also supplies its slot number and GroupPage. The current employee
        /// number and GETDATE() are stamped as REG_EMPCODE and REG_DATE.
        /// </summary>
        private void ToggleModiferGroup(string Hidden)
        {
            string mhcode = txtModifierGroup.Text.Trim();
            PBImgRadioButton rdo =
                rdoModifiersGroups.Controls
                .Cast<Control>()
                .Where(m => m.GetType() == typeof(PBImgRadioButton) && m.Name.ToLower().Contains("rdogroup") && ((PBImgRadioButton)m as PBImgRadioButton).Checked == true)
                .Cast<PBImgRadioButton>()
                .FirstOrDefault();

            MODEHINFO ModHinfo = new MODEHINFO();

            if (rdo.Tag != null)
            {
                ModHinfo = (MODEHINFO)rdo.Tag;
            }
            else
            {
                // When the radio button has no tag, the group code is found by matching
                // txtModifierGroup against NAME in dtModGroup.
                ModHinfo.modifier_hcode = dtModGroup.Rows.OfType<DataRow>().Where(m => m["NAME"].ToString() == txtModifierGroup.Text).Select(m => m["MODIFIER_HCODE"].ToString()).FirstOrDefault();
            }

            // The slot number is the digits of the button name. For example, rdoGroup3 gives "3",
            // which is written as LOCY.
            string btnIndex = Regex.Replace(rdo.Name, "[^0-9]+", String.Empty);

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine("UPDATE MODIFIER_H");
            sbSql.AppendLine("SET REG_EMPCODE = '" + clsUtil.getempno() + "'");
            sbSql.AppendLine("     , HIDE = '" + Hidden + "'");
            if (Hidden == "0")
            {
                sbSql.AppendLine($",LOCY='{btnIndex}',LOCZ='{GroupPage}'");
            }
            else
            {
                sbSql.AppendLine($",LOCY=NULL,LOCZ=NULL");
            }
            sbSql.AppendLine("     , REG_DATE = GETDATE()");
            sbSql.AppendLine(" WHERE MODIFIER_HCODE = '" + ModHinfo.modifier_hcode?.Replace("'", "''") + "'");
            
            DBManager dbm = cGlobal.GetDBManager("COMMON");

            if (dbm.ExecuteQuery(sbSql.ToString()))
            {
                try
                {
                    // GroupPage is read before ShowData runs and is then passed to fn_dismenugrp,
                    // so the page that gets redrawn is the one in effect when the update ran.
                    int type = GroupPage;
                    ShowData();
                    fn_dismenugrp(type);
                    using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"))) { f.ShowDialog(); }
                }
                catch
                {
                    using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433"))) { f.ShowDialog(); }
                }
            }
            else
            {
                using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) { f.ShowDialog(); }
            }
        }

        /// <summary>
        /// Sends all three edit panels back and brings the requested one to front; GetCurrentPanel
        /// reads this z-order later. For the item panel, an existing item forces radNew and hides
        /// pnlReg, while a new one shows pnlReg. After that, radExisting or radNew decides whether
        /// pnlTempData or pnlNewItem is visible.
        /// </summary>
        private void HideOtherPanels(Panel PnlToShow)
        {
            pnlModifier.SendToBack();
            pnlModifierGroup.SendToBack();
            pnlModifierItem.SendToBack();

            if (PnlToShow.Name == pnlModifierItem.Name)
            {
                if (!IsNew)
                {
                    radNew.Checked = true;
                    pnlReg.Visible = false;
                }
                else
                {
                    pnlReg.Visible = true;
                }
            }

            if (radExisting.Checked)
            {
                pnlTempData.Visible = true;
                pnlNewItem.Visible = false;
            }
            else if (radNew.Checked)
            {
                pnlNewItem.Visible = true;
                pnlTempData.Visible = false;
            }

            PnlToShow.BringToFront();
        }

        /// <summary>
        /// Finds the front-most of the three edit panels inside the form's second control. In
        /// WinForms, child index 0 is the top of the z-order, so the smallest index wins. For
        /// example, indexes [2, 5, 0] select pnlModifier.
        /// </summary>
        private Panel GetCurrentPanel()
        {
            Panel current = new Panel();
            List<int> indexes = new List<int>();
            indexes.Add(this.Controls[1].Controls.GetChildIndex(pnlModifierGroup));
            indexes.Add(this.Controls[1].Controls.GetChildIndex(pnlModifierItem));
            indexes.Add(this.Controls[1].Controls.GetChildIndex(pnlModifier));

            int front = indexes.Min();
            switch (Array.IndexOf(indexes.ToArray(), front))
            {
                case 0:
                    current = pnlModifierGroup;
                    break;
                case 1:
                    current = pnlModifierItem;
                    break;
                case 2:
                    current = pnlModifier;
                    break;
            }

            return current;
        }
    }
}
