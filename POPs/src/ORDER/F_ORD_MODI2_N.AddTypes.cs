/*
 * Shows a modifier group's items on pages of buttons and marks the items already chosen for the
 * current group, which are kept in the ArrayList stored in m_slall under m_cuhcode. It also pages
 * up to eight add-type buttons for the item button in callmodibtn, and adds each clicked add type
 * to that list. Whether an add type is added depends on the group's min and max and on modTMAX
 * compared with grdRecp's row count. Grid rows are used to change the price of an entry, delete an
 * entry or switch the current group, and each change is followed by countsels or dispdatas. The
 * page counters m_cumoditempg and m_addTypePage, together with m_cuhcode and callmodibtn, are
 * state shared across these handlers.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace POPs.ORDER
{
    public partial class F_ORD_MODI2_N : POSForm
    {
        /// <summary>
        /// Fills tbPanel_modItem with the items of group _hcode for page _itempage. With m_useloc
        /// each row names its own cell (LOCX, LOCY) and page (LOCZ). Otherwise rows fill the
        /// buttons in order, MOD_PAGE_BASE per page. The checked state of each button is taken from
        /// the list in m_slall under m_cuhcode, not under _hcode, so callers pass m_cuhcode.
        /// </summary>
        private void fn_dispmenuitem(string _hcode, int _itempage)
        {
            DataRow[] d;
            int jstart = -1;
            int jend = -1;
            int j = -1;

            // Both paging buttons start disabled. Next is re-enabled below when a later page
            // exists, and Prev is re-enabled only by the click handlers after this returns.
            btnmoditemNext.Enabled = false;
            btnmoditemPrev.Enabled = false;
            clearmodifier();

            if (m_useloc)
            {
                DataRow[] items = m_dtmoditem.Select("modifier_hcode = '" + _hcode + "'");
                if (items != null && items.Length != 0)
                {
                    // The last page is the highest LOCZ among the group's rows, so rows with LOCZ
                    // 0, 0 and 1 give 1. When the group has no rows, m_moditemmaxpage keeps
                    // whatever value it held before.
                    m_moditemmaxpage = Convert.ToInt32(items.Max(m => clsUtil.str2int32(m["locz"].ToString())));
                }
                // Next is enabled whenever the page shown is not the last one; for example, page 0
                // of a group whose last page is 1.
                if (m_moditemmaxpage > 0 && _itempage != m_moditemmaxpage)
                {
                    this.btnmoditemNext.Enabled = true;
                }

                PMenuButton lastbtn = null;
                // The panel is hidden while buttons are refilled and shown again after the try,
                // including after a caught error.
                this.tbPanel_modItem.Visible = false;
                try
                {
                    d = m_dtmoditem.Select("LOCZ = '" + _itempage.ToString() + "' and modifier_hcode ='" + _hcode + "'");
                    foreach (DataRow r in d)
                    {
                        // LOCX is the panel column and LOCY the panel row. Rows whose cell holds
                        // no control are skipped.
                        PMenuButton btn = (PMenuButton)this.tbPanel_modItem.GetControlFromPosition(
                            Convert.ToInt32(r["LOCX"].ToString()), Convert.ToInt32(r["LOCY"].ToString()));
                        if (btn == null)
                        {
                            continue;
                        }
                        // Remembered only so the error message below can name the last button that
                        // was being filled.
                        lastbtn = btn;

                        MODIFIERITEMINFO info = new MODIFIERITEMINFO();
                        // Language 2 uses SecondaryName when it is not blank; otherwise NAME is
                        // used.
                        if (_menuLangauge == 2 && !string.IsNullOrWhiteSpace(r["SecondaryName"].ToString()))
                        {
                            info.name = r["SecondaryName"].ToString();
                        }
                        else
                        {
                            info.name = r["NAME"].ToString();
                        }
                        info.modifier_hcode = r["modifier_hcode"].ToString();
                        info.modifier_ecode = r["modifier_ecode"].ToString();
                        info.mod_itemcode = r["eitemcode"].ToString();
                        info.default_modifier = r["DEFAULT_MODIFIER"].ToString();
                        // Only the exact text "1" marks a standalone modifier.
                        info.IsStandaloneModifier = r["IsStandaloneModifier"].ToString() == "1";
                        info.StandalonePrice = clsUtil.str2float(r["StandalonePrice"]?.ToString(), false);
                        btn.Tag = info;
                        btn.MenuName = info.name;
                        btn.TempChecked = false;

                        // The picture is used only when the file exists at the stored path, and
                        // the button's bottom area is set to 38 for it or 0 without it.
                        if (File.Exists(r["mod_picture"].ToString()))
                        {
                            btn.BackgroundImageLayout = ImageLayout.Stretch;
                            btn.MenuImagePath = r["mod_picture"].ToString();
                            btn.BottomHeight = 38;
                        }
                        else
                        {
                            btn.MenuImagePath = string.Empty;
                            btn.BottomHeight = 0;
                        }

                        btn.Enabled = true;

                        // The new info is compared with each entry already chosen for the current
                        // group; the first match marks the button and colors it green.
                        foreach (ADDTYPEINFO ainfo in (ArrayList)m_slall[m_cuhcode])
                        {
                            if (ainfo.equal(info))
                            {
                                btn.TempChecked = true;
                                btn.BaseColor = Color.FromArgb(192, 228, 118);
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string msg = "Modifier Error";
                    if (lastbtn != null)
                    {
                        msg = string.Format(msg + " - Modifier: {0}", lastbtn.Text);
                    }
                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(msg, ex.ToString()))
                    {
                        message.ShowDialog();
                    }
                    // Setting DialogResult on a form shown with ShowDialog closes it, so any
                    // failure while filling ends the dialog as cancelled.
                    this.DialogResult = DialogResult.Cancel;
                }
                this.tbPanel_modItem.Visible = true;
                return;
            }

            d = m_dtmoditem.Select("modifier_hcode = '" + _hcode + "'");
            // Integer division gives the last zero-based page. With a page size of 10, 25 rows
            // give 2 (pages 0 to 2), and exactly 20 rows also give 2, so that page shows no rows.
            m_moditemmaxpage = d.Length / this.MOD_PAGE_BASE;

            if (m_moditemmaxpage > 0 && _itempage != m_moditemmaxpage)
            {
                //다음 페이지가 있다. 다음 버튼을 작동 시킨다.
                this.btnmoditemNext.Enabled = true;
            }
            // The page's slice of rows. With a page size of 10, page 1 covers indexes 10 to 19,
            // and page 2 of 25 rows is clipped from 20 to 30 down to 20 to 24.
            jstart = _itempage * this.MOD_PAGE_BASE;
            jend = _itempage * this.MOD_PAGE_BASE + this.MOD_PAGE_BASE;
            if (d.Length < jend)
            {
                // ModifierItem 개수가 Max Page Item Count 보다 작으면 ModifierItem 개수까지만 Fetch.
                jend = d.Length;
            }
            for (int i = jstart; i < jend; i++)
            {
                // Both branches produce i modulo MOD_PAGE_BASE, which is the slot within the page;
                // index 23 with a page size of 10 lands in slot 3.
                if (i % this.MOD_PAGE_BASE == 0)
                {
                    //첫페이지 가 0이 되거나 나머지 페이지는 & 하면 0
                    j = 0;
                }
                else
                {
                    //설정 되는 row
                    j = i % this.MOD_PAGE_BASE;
                }
                DataRow r = d[i];

                // Button names are one-based, so slot 0 is poschkButton1.
                POSCHKButton btn = (POSCHKButton)this.tbPanel_modItem.Controls["poschkButton"
                    + (j + 1).ToString()];
                MODIFIERITEMINFO info = new MODIFIERITEMINFO();
                if (_menuLangauge == 2 && !string.IsNullOrWhiteSpace(r["SecondaryName"].ToString()))
                {
                    info.name = r["SecondaryName"].ToString();
                }
                else
                {
                    info.name = r["NAME"].ToString();
                }
                info.modifier_hcode = r["modifier_hcode"].ToString();
                info.modifier_ecode = r["modifier_ecode"].ToString();
                info.mod_itemcode = r["eitemcode"].ToString();
                info.IsStandaloneModifier = r["IsStandaloneModifier"].ToString() == "1";
                info.StandalonePrice = clsUtil.str2float(r["StandalonePrice"]?.ToString(), false);
                // In this layout the info goes to TagEx, and default_modifier is not filled in.
                btn.TagEx = info;
                btn.Text = info.name;

                btn.Enabled = true;

                foreach (ADDTYPEINFO ainfo in (ArrayList)m_slall[m_cuhcode])
                {
                    if (ainfo.equal(info))
                    {
                        btn.Checked = true;
                        btn.SetColor();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The page is advanced before redrawing. fn_dispmenuitem disables both paging buttons, so
        /// the state of both is set again here after the call.
        /// </summary>
        private void btnmoditemNext_Click(object sender, EventArgs e)
        {
            m_cumoditempg++;
            fn_dispmenuitem(m_cuhcode, m_cumoditempg);
            if (m_cumoditempg == m_moditemmaxpage)
            {
                this.btnmoditemNext.Enabled = false;
            }
            this.btnmoditemPrev.Enabled = true;
        }

        /// <summary>
        /// Mirror of the Next handler: the page goes back one, and Prev is disabled once page 0 is
        /// reached.
        /// </summary>
        private void btnmoditemPrev_Click(object sender, EventArgs e)
        {
            m_cumoditempg--;
            fn_dispmenuitem(m_cuhcode, m_cumoditempg);
            if (m_cumoditempg == 0)
            {
                this.btnmoditemPrev.Enabled = false;
            }
            this.btnmoditemNext.Enabled = true;
        }

        /// <summary>
        /// Blanks and disables add-type buttons 0 to 7 but leaves their Tag.
        /// DetermineAddTypeButtonStatus relies on that Tag to re-enable them later.
        /// </summary>
        private void ResetAddType()
        {
            for (int i = 0; i < 8; i++)
            {
                PBBImgButton btnADDTYPE = (PBBImgButton)this.tbPanel_AddTYPE.Controls["btnADDTYPE"
                                + i.ToString()];
                btnADDTYPE.Text = "";
                btnADDTYPE.Enabled = false;
            }
        }

        /// <summary>
        /// Clears only the selected mark on the eight add-type buttons; text, Tag and Enabled are
        /// left as they are.
        /// </summary>
        private void ResetAddTypeColor()
        {
            for (int i = 0; i < 8; i++)
            {
                PBBImgButton btnADDTYPE = (PBBImgButton)this.tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                btnADDTYPE.TempChecked = false;
            }
        }

        private void setAddType(string _addtype)
        {
            ResetAddTypeColor();

            int idx = 0;
            _addtype = _addtype.Replace("MA", "");
            // The "MA" prefix is removed and 99 subtracted to get the button index, so "MA101"
            // selects btnADDTYPE2. Codes that fall outside 0 to 7 find no control, and the next
            // line then fails on null.
            idx = Convert.ToInt32(_addtype) - 99;

            PBBImgButton btnADDTYPE = (PBBImgButton)this.tbPanel_AddTYPE.Controls["btnADDTYPE" + idx.ToString()];
            btnADDTYPE.TempChecked = true;
        }

        /// <summary>
        /// Adds the clicked button's ADDTYPEINFO to the current group's list. ClearAll keeps one
        /// grid row and row clicks below 1 are ignored, so row 0 is not an entry, and modTMAX + 1
        /// == Rows.Count means modTMAX entries are already listed. Any exception is swallowed by
        /// the empty catch.
        /// </summary>
        private void btnADDTYPE1_Click(object sender, EventArgs e)
        {
            try
            {
                PBBImgButton btn = (PBBImgButton)sender;
                ADDTYPEINFO info = (ADDTYPEINFO)btn.Tag;

                // A group with a maximum adds only while its list is below that maximum. Reaching
                // the maximum disables the add types and returns. When the list is already full,
                // nothing is added and control falls through to the check against modTMAX.
                if (m_cugrpMAX != 0)
                {
                    if (m_cugrpMAX > ((ArrayList)m_slall[m_cuhcode]).Count)
                    {
                        // When the total limit is already reached, a message is shown, the calling
                        // item button goes back to blue and is released, and nothing is added.
                        if (modTMAX != 0 && modTMAX + 1 == this.grdRecp.Rows.Count)
                        {
                            countsels();
                            using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1627")))
                            {
                                message.ShowDialog();
                            }
                            callmodibtn.BaseColor = Color.FromArgb(184, 201, 252);
                            callmodibtn = null;
                            return;
                        }

                        ((ArrayList)m_slall[m_cuhcode]).Add(info);
                        if (((ArrayList)m_slall[m_cuhcode]).Count == m_cugrpMAX)
                        {
                            ResetAddType();
                            countsels();
                            return;
                        }
                    }
                }
                else if (m_cugrpMIN == 0 && m_cugrpMAX == 0)
                {
                    // For a group with neither minimum nor maximum, only modTMAX limits adds; a
                    // modTMAX of 0 means no limit.
                    if (modTMAX != 0)
                    {
                        if (modTMAX + 1 > this.grdRecp.Rows.Count)
                        {
                            ((ArrayList)m_slall[m_cuhcode]).Add(info);
                        }
                        else
                        {
                            using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1627")))
                            {
                                message.ShowDialog();
                            }
                            // When the limit is reached the item button stays marked, but the
                            // caller is released and the add types are disabled.
                            callmodibtn.TempChecked = true;
                            callmodibtn = null;
                            ResetAddType();
                        }
                    }
                    else
                    {
                        ((ArrayList)m_slall[m_cuhcode]).Add(info);
                        callmodibtn.BaseColor = Color.FromArgb(192, 228, 118);
                        callmodibtn.TempChecked = true;
                    }
                }
                else if (m_cugrpMIN != 0 && m_cugrpMAX == 0)
                {
                    // Same as the unlimited case, except that reaching modTMAX here adds nothing
                    // and shows no message.
                    if (modTMAX != 0)
                    {
                        if (modTMAX + 1 > this.grdRecp.Rows.Count)
                        {
                            ((ArrayList)m_slall[m_cuhcode]).Add(info);
                        }
                    }
                    else
                    {
                        ((ArrayList)m_slall[m_cuhcode]).Add(info);
                        callmodibtn.BaseColor = Color.FromArgb(192, 228, 118);
                        callmodibtn.TempChecked = true;
                    }
                }

                // This uses the row count from before countsels runs below. When it equals
                // modTMAX, the calling item is marked done and released, and the add types are
                // disabled.
                if (modTMAX == this.grdRecp.Rows.Count)
                {
                    callmodibtn.BaseColor = Color.FromArgb(192, 228, 118);
                    callmodibtn.TempChecked = true;
                    callmodibtn = null;
                    ResetAddType();
                }
                countsels();
            }
            catch
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Each of the three close handlers ends the dialog as Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Asks for confirmation first. Default is unchecked before ClearAll, and if it was checked
        /// its CheckedChanged handler runs DetermineAddTypeButtonStatus. The Shown handler is then
        /// rerun to rebuild the groups.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            DialogResult result;
            using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1628")
                , MsgBtn.OKCANCEL))
            {
                result = message.ShowDialog();
            }
            if (result == DialogResult.OK)
            {
                btnDefault.Checked = false;
                ClearAll();
                F_ORD_MODI_Shown(null, null);
            }

        }

        /// <summary>
        /// Drops every chosen entry and trims the grid to its first row. countsels runs while
        /// m_cuhcode still holds the old group, before it is blanked, and the groups, add types and
        /// modifiers are then cleared.
        /// </summary>
        private void ClearAll()
        {
            m_slall.Clear();
            m_slchk.Clear();
            this.grdRecp.Rows.Count = 1;

            countsels();
            m_cuhcode = "";
            m_cumodgrppage = 0;
            m_cumoditempg = 0;
            btnModGrpNext.Enabled = false;
            btnModGrpPrev.Enabled = false;
            ClearMODGRP();
            this.ResetAddType();
            clearmodifier();

            CallerBTN = null;
        }

        private void btnPriceExchange_Click(object sender, EventArgs e)
        {
            // The price prompt is prefilled with the PRICE of the current grid row.
            using (F_BAS_QTY qty = new F_BAS_QTY(clsConfig.getmsg("2280"), BASQTY.PRICE))
            {
                if (this.grdRecp.Row > -1)
                {
                    qty.Result = this.grdRecp.Rows[this.grdRecp.Row]["PRICE"].ToString();
                    if (qty.ShowDialog() == DialogResult.OK)
                    {
                        // The grid row's user data holds the entry it shows. Its group code picks
                        // the list in m_slall whose matching entries are repriced.
                        ADDTYPEINFO AddType = (ADDTYPEINFO)((Grd_UserData)this.grdRecp.Rows[this.grdRecp.Row].UserData).ModifierData;
                        ArrayList list = (ArrayList)m_slall[AddType.modifier_hcode];
                        for (int i = 0; i < list.Count; i++)
                        {
                            ADDTYPEINFO info = (ADDTYPEINFO)list[i];
                            if (info.modifier_ecode == AddType.modifier_ecode)
                            {
                                info.price = qty.Result;
                                // Writing info back into list[i] keeps the new price whether
                                // ADDTYPEINFO is a value type or a reference type.
                                list[i] = info;
                            }
                        }
                        AddType.price = qty.Result;
                        countsels();
                    }
                }
            }
        }

        /// <summary>
        /// Checks the first enabled of rdoGroup0 to rdoGroup9 and runs the group click handler for
        /// it as if it had been clicked, then stops.
        /// </summary>
        private void UseEnableGrp()
        {
            for (int i = 0; i < 10; i++)
            {
                PBImgRadioButton btnMODGRP = (PBImgRadioButton)this.tableLayoutPanel1.Controls["rdoGroup" + i.ToString()];

                if (btnMODGRP.Enabled == true)
                {
                    btnMODGRP.Checked = true;
                    btnModGrp1_Click(btnMODGRP, null);
                    break;
                }
            }
        }

        public string GetTempletCode() => m_templetcode;

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Scrolls the grid by seven rows at a time; btnDown_Click does the same in the other
            // direction.
            this.grdRecp.TopRow = this.grdRecp.TopRow - 7;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            this.grdRecp.TopRow = this.grdRecp.TopRow + 7;
        }



        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clicking an entry row (row 1 or higher) makes that entry's group current, so later adds
        /// and deletes work on its list.
        /// </summary>
        private void grdRecp_Click(object sender, EventArgs e)
        {
            if (this.grdRecp.Row < 1)
            {
                return;
            }
            m_cuhcode = ((ADDTYPEINFO)((Grd_UserData)this.grdRecp.Rows[this.grdRecp.Row].UserData).ModifierData).modifier_hcode;
        }

        /// <summary>
        /// Does nothing without a calling item button. It clears all eight add-type buttons only
        /// when the item has more add-type rows than the current page and the pages before it hold;
        /// for example, on page 0 nine rows exceed 8.
        /// </summary>
        private void ResetAddTypeData()
        {
            if (this.callmodibtn == null)
            {
                return;
            }
            MODIFIERITEMINFO info;
            info = (MODIFIERITEMINFO)this.callmodibtn.Tag;

            DataRow[] sourceTemp;

            sourceTemp = m_addtype.Select("MODIFIER_HCODE = '" + info.modifier_hcode + "' and MODIFIER_ECODE = '" + info.modifier_ecode + "'"
                , "additional_code asc");

            if (sourceTemp.Length > (this.m_addTypePage + 1) * 8)
            {
                for (int i = 0; i < 8; i++)
                {
                    PBBImgButton btnADDTYPE = (PBBImgButton)this.tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                    btnADDTYPE.Enabled = false;
                    btnADDTYPE.Tag = null;
                    btnADDTYPE.Text = string.Empty;
                }
            }
        }

        private void btnNextAddType_Click(object sender, EventArgs e)
        {
            if (this.callmodibtn == null)
            {
                return;
            }
            MODIFIERITEMINFO cuinfo = (MODIFIERITEMINFO)this.callmodibtn.Tag;

            // Looks for rows on the page after the current one. The page advances only if that
            // page has rows, so Next on the last page leaves everything unchanged.
            DataRow[] drs = m_addtype.Select("MODIFIER_HCODE = '" + cuinfo.modifier_hcode + "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode + "' AND LOCZ='" + (m_addTypePage + 1).ToString() + "'");

            if (drs.Length != 0)
            {
                m_addTypePage++;
                this.btnPrevAddType.Enabled = true;
                // Next stays enabled only when the page beyond the new one also has rows.
                if (m_addtype.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode
                    && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode
                    && m["LOCZ"].ToString() == (m_addTypePage + 1).ToString()).Count() > 0)
                {
                    this.btnNextAddType.Enabled = true;
                }
                else
                {
                    this.btnNextAddType.Enabled = false;
                }
                // Slot i shows the row whose LOCY is i. SingleOrDefault throws if two rows on the
                // same page share a LOCY, and slots with no row are emptied and disabled.
                for (int i = 0; i < 8; i++)
                {
                    if (drs.Any(m => m["LOCY"].ToString() == i.ToString()))
                    {
                        ADDTYPEINFO info = GetAddTypeInfo(m_strprocess, drs.Where(m => m["LOCY"].ToString() == i.ToString()).SingleOrDefault()
                            , cuinfo.modifier_hcode, cuinfo.modifier_ecode, cuinfo.name);
                        int idx = Convert.ToInt32(info.addtypecode.Replace("MA", "")) - 99;
                        PBBImgButton btnADDTYPE = (PBBImgButton)this.tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                        btnADDTYPE.Enabled = true;
                        btnADDTYPE.Tag = info;
                        // The button caption comes from the add-type code in the menu language.
                        btnADDTYPE.Text = DorteRel.Helper.Util.GetAddTypeName(((ADDTYPEINFO)btnADDTYPE.Tag).addtypecode, _menuLangauge);
                    }
                    else
                    {
                        PBBImgButton btnADDTYPE = (PBBImgButton)this.tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                        btnADDTYPE.Tag = null;
                        btnADDTYPE.Text = string.Empty;
                        btnADDTYPE.Enabled = false;
                    }
                }
            }
        }

        private void btnPrevAddType_Click(object sender, EventArgs e)
        {
            if (this.callmodibtn == null)
            {
                return;
            }
            if (m_addTypePage > 0)
            {
                // The page goes back one before its rows are read. Next is set by checking the
                // page that follows, and Prev is disabled once page 0 is reached.
                m_addTypePage--;
                MODIFIERITEMINFO cuinfo = (MODIFIERITEMINFO)this.callmodibtn.Tag;

                DataRow[] ds = m_addtype.Select("MODIFIER_HCODE = '" + cuinfo.modifier_hcode + "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode + "' " +
                                                "AND LOCZ='" + m_addTypePage.ToString() + "'");
                if (m_addtype.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode
                    && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode
                    && m["LOCZ"].ToString() == (m_addTypePage + 1).ToString()).Count() > 0)
                {
                    this.btnNextAddType.Enabled = true;
                }
                else
                {
                    this.btnNextAddType.Enabled = false;
                }

                for (int i = 0; i < 8; i++)
                {
                    if (ds.Any(m => m["LOCY"].ToString() == i.ToString()))
                    {
                        ADDTYPEINFO info = GetAddTypeInfo(m_strprocess, ds.Where(m => m["LOCY"].ToString() == i.ToString()).SingleOrDefault(), cuinfo.modifier_hcode, cuinfo.modifier_ecode, cuinfo.name);

                        int idx = Convert.ToInt32(info.addtypecode.Replace("MA", "")) - 99;
                        PBBImgButton btnADDTYPE = (PBBImgButton)this.tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                        btnADDTYPE.Enabled = true;
                        btnADDTYPE.Tag = info;
                        btnADDTYPE.Text = DorteRel.Helper.Util.GetAddTypeName(((ADDTYPEINFO)btnADDTYPE.Tag).addtypecode, _menuLangauge);
                    }
                    else
                    {
                        PBBImgButton btnADDTYPE = (PBBImgButton)this.tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                        btnADDTYPE.Enabled = false;
                        btnADDTYPE.Tag = null;
                        btnADDTYPE.Text = string.Empty;
                    }
                }
                if (m_addTypePage == 0)
                {
                    this.btnPrevAddType.Enabled = false;
                }
            }
        }

        private void btnDeleteModifier_Click(object sender, EventArgs e)
        {
            // Row 0 is not an entry, so delete needs an entry row selected.
            if (this.grdRecp.Row < 1)
            {
                return;
            }
            DataRow dr = this.grdRecp.Rows[this.grdRecp.Row].UserData as DataRow;

            DialogResult result;
            using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5038"),
                MsgBtn.OKCANCEL))
            {
                result = message.ShowDialog();
            }
            if (result == DialogResult.OK)
            {

                ADDTYPEINFO AddType = (ADDTYPEINFO)((Grd_UserData)this.grdRecp.Rows[this.grdRecp.Row].UserData).ModifierData;

                // The int.MaxValue sort number of the row's entry is set to 0 before removal.
                if (AddType.sortednumber == int.MaxValue)
                {
                    AddType.sortednumber = 0;
                }

                // Removes the first entry in the current group's list whose group code, item code
                // and add-type code all match the selected row. First throws when no entry
                // matches, so the selected row must belong to m_cuhcode, which grdRecp_Click
                // ensures when the row was clicked.
                if (m_slall.Count > 0)
                {
                    ((ArrayList)m_slall[m_cuhcode]).Remove(((ArrayList)m_slall[m_cuhcode]).OfType<ADDTYPEINFO>()
                        .Where(x => x.modifier_hcode == AddType.modifier_hcode && x.modifier_ecode == AddType.modifier_ecode
                                 && x.addtypecode == AddType.addtypecode).First());
                }
                dispdatas();
            }
        }

        /// <summary>
        /// Checking Default rebuilds the form from scratch: it clears everything, reruns the Shown
        /// handler, applies the default choices, opens the first enabled group and redraws.
        /// Unchecking only re-enables add-type buttons that still hold a Tag.
        /// </summary>
        private void btnDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnDefault.Checked)
            {
                ClearAll();
                this.F_ORD_MODI_Shown(null, null);
                SetDefaultChk();
                this.UseEnableGrp();
                dispdatas();
                countsels();
            }
            else { DetermineAddTypeButtonStatus(); }
        }

        /// <summary>
        /// While Default is checked, all eight add-type buttons are grayed, emptied and lose their
        /// Tag. Otherwise each button's text is turned black and it is enabled only if it still has
        /// a Tag.
        /// </summary>
        private void DetermineAddTypeButtonStatus()
        {
            for (int i = 0; i < 8; i++)
            {
                PBBImgButton btnADDTYPE = (PBBImgButton)this.tbPanel_AddTYPE.Controls["btnADDTYPE"
                                + i.ToString()];

                if (this.btnDefault.Checked)
                {
                    btnADDTYPE.ForeColor = Color.Gray;
                    btnADDTYPE.Enabled = false;
                    btnADDTYPE.Tag = null;
                    btnADDTYPE.Text = string.Empty;
                }

                else
                {
                    // Turning defaults off re-enables only the buttons that still hold an add
                    // type in their Tag.
                    btnADDTYPE.ForeColor = Color.FromArgb(255, 0, 0, 0);
                    btnADDTYPE.Enabled = btnADDTYPE.Tag != null;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
