/*
 * Runs the modifier-selection part of an order form, where modifier groups page in ten radio
 * buttons, a group's items fill twenty-four item buttons, and an item's add-type choices fill
 * eight add-type buttons. All picks are kept in m_slall, a SortedList of ArrayLists of
 * ADDTYPEINFO, which countsels totals and dispdatas redraws in grdRecp after each item click.
 * Group clicks and paging check the group being left against its minimum, and maximum where set,
 * and revert the radio selection when it fails. The finish button closes with OK only when every
 * list in m_slall meets its per-key limits from m_slchk.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using DorteRel.Helper;
using C1.Win.C1FlexGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POPs.OPERATING;

namespace POPs.ORDER
{
    public partial class F_ORD_MODI2_N : POSForm
    {
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Set once any key breaks its rule, so a single bad group blocks closing.
            bool fnish = false;
            foreach (string keys in m_slall.Keys)
            {
                ArrayList lst = (ArrayList)m_slall[keys];
                // Each key in m_slall needs an int array in m_slchk, or the cast and indexing
                // fail; the two entries are compared with the list's count below.
                int[] mxmin = (int[])m_slchk[keys];
                // Both entries zero means no rule for this key, so any count passes.
                if (mxmin[0] == 0 && mxmin[1] == 0) continue;
                // Equal entries demand an exact count: with [2,2], one or three picks fail and two
                // pass.
                if (mxmin[0] == mxmin[1])
                {
                    if (lst.Count == mxmin[0]) continue;
                    else
                    {
                        fnish = true;
                        break;
                    }
                }
                else if (lst.Count < mxmin[0])
                {
                    fnish = true;
                    break;
                }
            }
            if (!fnish)
                DialogResult = DialogResult.OK;
            else
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                    f.ShowDialog();
        }
        /// <summary>
        /// Flattens all lists in the SortedList into one list ordered by sortednumber, going
        /// through a DataTable so Select can sort it. Each result is a new ADDTYPEINFO built from
        /// the row's strings, not the stored object. Null or empty input gives an empty list.
        /// </summary>
        public static List<ADDTYPEINFO> GetSortedModifierEntity(SortedList _slList)
        {
            if (_slList == null || _slList.Count == 0) return new List<ADDTYPEINFO>();
            DataTable slListDT = new DataTable();
            slListDT.Columns.Add("entityname", typeof(string));
            slListDT.Columns.Add("modifier_hcode", typeof(string));
            slListDT.Columns.Add("modifier_ecode", typeof(string));
            slListDT.Columns.Add("addtypecode", typeof(string));
            slListDT.Columns.Add("price", typeof(string));
            slListDT.Columns.Add("sortednumber", typeof(int));
            slListDT.Columns.Add("customName", typeof(string));

            foreach (ArrayList item in _slList.Values)
            {
                foreach (ADDTYPEINFO mod in item)
                {
                    DataRow dr = slListDT.NewRow();
                    dr["entityname"] = mod.entityname;
                    dr["modifier_hcode"] = mod.modifier_hcode;
                    dr["modifier_ecode"] = mod.modifier_ecode;
                    dr["addtypecode"] = mod.addtypecode;
                    dr["price"] = mod.price;
                    dr["customName"] = mod.customName;
                    // A zero sortednumber means unranked, so it becomes int.MaxValue and sorts
                    // after every ranked entry: ranks 3, 0 and 1 come out as 1, 3, then the
                    // unranked one.
                    if (mod.sortednumber == 0) dr["sortednumber"] = int.MaxValue;
                    else dr["sortednumber"] = mod.sortednumber;
                    slListDT.Rows.Add(dr);
                }
            }
            // The filter "0=0" matches every row, so this is just an ascending sort on the int
            // column.
            DataRow[] drs = slListDT.Select("0=0", "sortednumber");
            List<ADDTYPEINFO> rltList = new List<ADDTYPEINFO>();
            for (int i = 0; i < drs.Length; i++)
            {
                ADDTYPEINFO newEntity = new ADDTYPEINFO();
                newEntity.entityname = drs[i]["entityname"].ToString();
                newEntity.modifier_hcode = drs[i]["modifier_hcode"].ToString();
                newEntity.modifier_ecode = drs[i]["modifier_ecode"].ToString();
                newEntity.addtypecode = drs[i]["addtypecode"].ToString();
                newEntity.price = drs[i]["price"].ToString();
                // Unranked entries come back with the int.MaxValue used for sorting, not their
                // original zero.
                newEntity.sortednumber = clsUtil.str2int32(drs[i]["sortednumber"].ToString());
                newEntity.customName = drs[i]["customName"].ToString();
                rltList.Add(newEntity);
            }
            return rltList;
        }
        /// <summary>
        /// Rebuilds the selection grid from m_slall in sorted order, one row per picked add-type,
        /// and stores each ADDTYPEINFO in the row's UserData so later code can read it.
        /// </summary>
        private void dispdatas()
        {
            // Setting the row count to 1 drops all data rows and keeps only the header row.
            if (grdRecp != null) grdRecp.Rows.Count = 1;
            List<ADDTYPEINFO> rltList = GetSortedModifierEntity(m_slall);
            foreach (ADDTYPEINFO newEntity in rltList)
            {
                string[] adds = new string[3];
                adds[0] = newEntity.entityname;
                // A non-blank customName, as set for standalone modifiers, replaces the add-type
                // name from the helper.
                adds[1] = !string.IsNullOrWhiteSpace(newEntity.customName) ? newEntity.customName : DorteRel.Helper.Util.GetAddTypeName(newEntity.addtypecode, _menuLangauge);
                adds[2] = newEntity.price;
                Row row = grdRecp.AddItem(adds);
                // Reuses existing UserData on the row so only ModifierData is replaced.
                Grd_UserData uData = row.UserData == null ? new Grd_UserData() : (Grd_UserData)row.UserData;
                uData.ModifierData = newEntity;
                row.UserData = uData;
            }
            POPs.OPERATING.MenuUtil.WordWrapGridColumnHeader(grdRecp, -1, (decimal)2);
            POPs.OPERATING.MenuUtil.InitGridHeaderColumnsCaption(grdRecp);
        }
        // select count check
        private int countsels()
        {
            // Totals picks over all groups, not only the current one.
            int counts = 0;
            foreach (ArrayList lsts in m_slall.Values)
                counts += lsts.Count;

            // With a positive default count the label reads like "3/5"; otherwise it shows only
            // the count.
            if (m_intDefaultChkCnk > 0)
                lblTotalSel.Text = string.Format("{0}/{1}", counts.ToString(), m_intDefaultChkCnk.ToString());
            else
                lblTotalSel.Text = counts.ToString();
            
            // Red marks a total above m_intDefaultChkCnk; when that is zero or less, any positive
            // total shows red.
            if (counts > m_intDefaultChkCnk)
                lblTotalSel.ForeColor = Color.Red;
            else
                lblTotalSel.ForeColor = Color.Blue;
            
            // Together these three tests enable finish when the total is at least modTMIN and
            // disable it below that: with modTMIN 2, counts 1 disables, 2 or 3 enables.
            if (modTMIN == counts) btnFinish.Enabled = true;
            else if (modTMIN > counts) btnFinish.Enabled = false;
            else if (modTMIN <= counts) btnFinish.Enabled = true;

            // Redraws the grid on every count, so callers get a fresh grid as a side effect.
            dispdatas();
            return counts;
        }

        /// <summary>
        /// Handles a group radio button. Before switching, it checks the group held in CallerBTN;
        /// then it records the new group's limits and code, shows its items and clears the add-type
        /// buttons. Any exception is swallowed.
        /// </summary>
        private void btnModGrp1_Click(object sender, EventArgs e)
        {
            try
            {
                // The item page resets first, so even a rejected switch leaves the item page at 0.
                m_cumoditempg = 0;
                PBImgRadioButton btn = (PBImgRadioButton)sender;
                // Radio buttons raise this both when checked and unchecked; only the newly checked
                // one proceeds.
                if (!btn.Checked) return;
                MODEHINFO ModInfo;
                // Check Callerbtn
                if (CallerBTN != null && CallerBTN.Tag != null)
                {
                    ModInfo = (MODEHINFO)CallerBTN.Tag;

                    // Count Maximum Check
                    int count = 0;
                    // The count is taken from the first list holding any entry with the leaving
                    // group's code, not summed over lists.
                    var modifiers = m_slall.Values.OfType<ArrayList>();
                    foreach (ArrayList lsts in modifiers)
                    {
                        ADDTYPEINFO[] entityRecords = lsts.OfType<ADDTYPEINFO>().Where(
                            m => m.modifier_hcode == ModInfo.modifier_hcode).ToArray();
                        if (entityRecords.Count() > 0)
                        {
                            count = entityRecords.Count();
                            break;
                        }
                    }

                    // Limits are only enforced when the leaving group has a nonzero minimum; a
                    // group with minimum 0 and maximum 2 is never checked here.
                    if (ModInfo.selmin != 0)
                    {
                        if (count < ModInfo.selmin)
                        {
                            // Rejection unchecks the clicked button and rechecks the previous one,
                            // keeping the user on the group that failed.
                            btn.Checked = false;
                            CallerBTN.Checked = true;
                            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                                f.ShowDialog();
                            return;
                        }
                        else if (ModInfo.selmax > 0 && count > ModInfo.selmax)
                        {
                            btn.Checked = false;
                            CallerBTN.Checked = true;
                            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                                f.ShowDialog();
                            return;
                        }
                    }
                }

                // Becomes the group checked on the next switch.
                CallerBTN = btn;
                btn.BackColor = Color.White;
                if (btn.Tag != null)
                {
                    MODEHINFO info = (MODEHINFO)btn.Tag;
                    btn.Checked = true;
                    m_cugrpMIN = info.selmin;
                    m_cugrpMAX = info.selmax;
                    m_cuhcode = info.modifier_hcode;
                    // Equal limits show one number, such as "2"; otherwise a range like "1~3".
                    if (m_cugrpMIN == m_cugrpMAX)
                        lblSelRange.Text = m_cugrpMIN.ToString();
                    else
                        lblSelRange.Text = m_cugrpMIN.ToString() + "~" + m_cugrpMAX.ToString();

                    // Shows the group's items starting from item page 0.
                    fn_dispmenuitem(m_cuhcode, 0);

                    // ADDTYPE 
                    ResetAddType();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Checks that the group on the given button has at least m_cugrpMIN picks. On failure it
        /// warns, clears the passed reference, which is the CallerBTN field for both paging
        /// handlers, and calls the group click handler with the control of the same name. With
        /// CallerBTN null, that handler skips its leave check and reselects the group.
        /// </summary>
        private int CanLeave(ref PBImgRadioButton btn) // 리턴값별 일관성이 없음. 0은 성공인데 다른 곳은 실패임.
        {
            if (btn != null)
            {
                if (btn.Tag != null)
                {
                    MODEHINFO info = (MODEHINFO)btn.Tag;
                    btn.BackColor = Color.White;
                    // Needs a list in m_slall under the group's code; SortedList returns null for
                    // a missing key, so Count would throw.
                    if (m_cugrpMIN != 0 && m_cugrpMIN > ((ArrayList)m_slall[info.modifier_hcode]).Count)
                    {
                        using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), m_cugrpMIN.ToString() + clsConfig.getmsg("1300")))
                        {
                            fMsg.ShowDialog();
                            string name = btn.Name;
                            btn = null;
                            // The handler gets a null sender-independent event and only acts if
                            // the named button is still checked.
                            btnModGrp1_Click(tableLayoutPanel1.Controls[name], null);
                            return -1;
                        }
                    }
                }
            }

            return 0;
        }
        /// <summary>
        /// Fills the ten group buttons for one page of m_dtmodgrp, using rows with a matching LOCZ
        /// that are not hidden. Item buttons and add-type buttons are cleared first so nothing from
        /// the old page stays. Any failure shows a message with the exception text and disposes the
        /// form.
        /// </summary>
        private void fn_dismenugrp(int _menugrppage)
        {
            ClearMODGRP();
            clearmodifier();
            // ADDTYPE
            ResetAddType();
            try
            {
                DataRow[] drs = m_dtmodgrp.Select("LOCZ = '" + _menugrppage.ToString() + "' and HIDE=0");
                if (drs.Length != 0)
                {
                    foreach (DataRow dr in drs)
                    {
                        PBImgRadioButton btn;

                        // Decides per page whether LOCX counts from 0 or 1: if any row on the page
                        // has LOCX 0, LOCX 3 goes to rdoGroup3; otherwise LOCX 3 goes to
                        // rdoGroup2.
                        if (drs.Any(m => m["LOCX"].ToString() == "0"))
                        {
                            btn = (PBImgRadioButton)tableLayoutPanel1.Controls["rdoGroup" + int.Parse(dr["LOCX"].ToString()).ToString()];
                        }
                        else
                        {
                            btn = (PBImgRadioButton)tableLayoutPanel1.Controls["rdoGroup" + (int.Parse(dr["LOCX"].ToString()) - 1).ToString()];
                        }

                        // Language 2 uses NAME2 when it has text and falls back to NAME otherwise.
                        if (_menuLangauge == 2 && !string.IsNullOrWhiteSpace(dr["NAME2"].ToString()))
                        {
                            btn.Text = dr["NAME2"].ToString();
                        }
                        else
                        {
                            btn.Text = dr["NAME"].ToString();
                        }

                        btn.Enabled = true;
                        MODEHINFO info = new MODEHINFO();
                        info.item_code = dr["ITEM_CODE"].ToString();
                        info.modifier_hcode = dr["MODIFIER_HCODE"].ToString();
                        // The ecode is read by column position 7, not by name, so the table's
                        // column order matters.
                        info.modifier_ecode = dr[7].ToString();
                        // Convert.ToInt32 throws on a blank or non-numeric value, which lands in
                        // the catch below and closes the form.
                        info.selmin = Convert.ToInt32(dr["SELECT_MIN"].ToString());
                        info.selmax = Convert.ToInt32(dr["SELECT_MAX"].ToString());
                        btn.Tag = info;
                    }
                }
            }
            catch (Exception e)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1247") + e.Message, MsgBtn.OK))
                    f.ShowDialog();
                Dispose();
            }
        }

        /// <summary>
        /// Resets rdoGroup0 to rdoGroup9 to blank, untagged and disabled; groups on the next page
        /// are re-enabled by fn_dismenugrp only where a row exists.
        /// </summary>
        private void ClearMODGRP()
        {
            for (int i = 0; i < 10; i++)
            {
                PBImgRadioButton btn = (PBImgRadioButton)tableLayoutPanel1.Controls["rdoGroup" + i.ToString()];
                btn.BackColor = Color.White;
                btn.Text = "";
                btn.Tag = null;
                btn.Enabled = false;
            }
        }
        /// <summary>
        /// Moves to the next group page only if the current group meets its minimum. Next is
        /// disabled on reaching maxmodgrppage, and prev is always enabled.
        /// </summary>
        private void btnModGrpNext_Click(object sender, EventArgs e)
        {
            if (CanLeave(ref CallerBTN) == 0)
            {
                m_cumodgrppage++;
                if (m_cumodgrppage == maxmodgrppage) btnModGrpNext.Enabled = false;
                btnModGrpPrev.Enabled = true;
                fn_dismenugrp(m_cumodgrppage);
                // The previous state is cleared first; then the first group on the new page is
                // selected through the click handler, which sets CallerBTN to that button.
                CallerBTN = null;
                m_cuhcode = "";
                rdoGroup0.Checked = true;
                btnModGrp1_Click(rdoGroup0, null);
                // Reset after the click handler, which shows the new group's items from page 0.
                m_cumoditempg = 0;
                btnmoditemNext.Enabled = false;
                btnmoditemPrev.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the next handler backward; prev is disabled at page 0 and next is always
        /// enabled.
        /// </summary>
        private void btnModGrpPrev_Click(object sender, EventArgs e)
        {
            if (CanLeave(ref CallerBTN) == 0)
            {
                m_cumodgrppage--;
                if (m_cumodgrppage == 0) btnModGrpPrev.Enabled = false;
                btnModGrpNext.Enabled = true;
                fn_dismenugrp(m_cumodgrppage);
                // Clearing CallerBTN before the click lets the first group on the new page be
                // selected with no leave check.
                CallerBTN = null;
                m_cuhcode = "";
                rdoGroup0.Checked = true;
                btnModGrp1_Click(rdoGroup0, null);
                m_cumoditempg = 0;
                btnmoditemNext.Enabled = false;
                btnmoditemPrev.Enabled = false;
            }
        }
        /// <summary>
        /// Handles an item button. It recolours the previously clicked item, highlights this one,
        /// and either adds a standalone modifier directly or fills the eight add-type buttons for
        /// the item. It may auto-pick the default add-type, then refreshes counts and the grid. Any
        /// exception is swallowed, which also covers missing rows or lists.
        /// </summary>
        private void poschkButton1_Click(object sender, EventArgs e)
        {
            try
            {
                PMenuButton btn = (PMenuButton)sender;
                // More than the header row means something is picked, so the old item is checked
                // against the picks.
                if (grdRecp.Rows.Count > 1)
                {
                    if (this.callmodibtn != null)
                    {
                        if (this.callmodibtn.Tag != null)
                        {
                            var callerinfo = (MODIFIERITEMINFO)this.callmodibtn.Tag;
                            var modifier = m_slall.Values.OfType<ArrayList>();
                            // The old item turns green if any list holds an entry with its hcode
                            // and ecode; lists before the match set white, and the match
                            // overwrites it.
                            foreach (ArrayList lsts in modifier)
                            {
                                ADDTYPEINFO[] entityRecords = lsts.OfType<ADDTYPEINFO>().Where(
                                    m => m.modifier_hcode == callerinfo.modifier_hcode &&
                                    m.modifier_ecode == callerinfo.modifier_ecode).ToArray();

                                if (entityRecords.Count() > 0)
                                {
                                    this.callmodibtn.BaseColor = Color.FromArgb(192, 228, 118);
                                    break;
                                }
                                else this.callmodibtn.BaseColor = Color.White;
                            }
                        }
                        else this.callmodibtn.BaseColor = Color.White;
                    }
                }
                else if (this.callmodibtn != null)
                    this.callmodibtn.BaseColor = Color.White;

                // Stored as callmodibtn, so the next item click can recolour this one.
                btn.BaseColor = Color.FromArgb(118, 151, 250);
                this.callmodibtn = btn;

                switch (btn.Tag)
                {
                    case MODIFIERITEMINFO info:
                        //Modifier On/Off
                        if (info.IsStandaloneModifier)
                        {
                            this.ResetAddType();
                            var chkedModifier = new ADDTYPEINFO
                            {
                                entityname = info.name,
                                customName = this.m_dtmodgrp.Select("MODIFIER_HCODE = '" + info.modifier_hcode + "'")[0]
                                [this._menuLangauge == 2 ? "NAME2" : "NAME"].ToString(),
                                modifier_hcode = info.modifier_hcode,
                                modifier_ecode = info.modifier_ecode,
                                addtypecode = "MA999",
                                price = info.StandalonePrice.ToString(),
                                sortednumber = 0
                            };
                            this.btnADDTYPE1_Click(new PBBImgButton { Tag = chkedModifier }, null);
                            return;
                        }
                        break;
                    default:
                        break;
                }

                // default modifier click
                if (m_cugrpMAX > ((ArrayList)m_slall[m_cuhcode]).Count || m_cugrpMAX == 0) // below the selectable count
                {
                    MODIFIERITEMINFO cuinfo = (MODIFIERITEMINFO)btn.Tag;
                    DataRow[] drs;
                    // With a LOCZ column, only rows for the current add-type page are fetched;
                    // without it, all rows for the item are fetched and paged by offset below.
                    if (m_addtype.Columns["LOCZ"] != null)
                        drs = m_addtype.Select(
                             "MODIFIER_HCODE = '" + cuinfo.modifier_hcode +
                             "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode + "' AND LOCZ='" + m_addTypePage.ToString() + "'");
                    else
                        drs = m_addtype.Select(
                             "MODIFIER_HCODE = '" + cuinfo.modifier_hcode +
                             "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode + "'");
                    ResetAddType();
                    // Next is enabled only when LOCZ exists and some row for this item sits on the
                    // following page.
                    if (m_addtype.Rows.Cast<DataRow>().Where(
                        m => (m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode &&
                        m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode &&
                        m_addtype.Columns["LOCZ"] != null &&
                        m["LOCZ"].ToString() == (m_addTypePage + 1).ToString())).Count() > 0)
                        btnNextAddType.Enabled = true;
                    else
                        btnNextAddType.Enabled = false;
                    // No add-types for this item ends the click here, before the count refresh and
                    // default handling.
                    if (drs.Length == 0) return;

                    int no = 0;
                    while (no < 8)
                    {
                        // Without a LOCY column the rows fill the buttons in order, eight per
                        // page. Unless LOCZ already filtered the rows by page, page 1, slot 2 takes row 10.
                        if (m_addtype.Columns["LOCY"] == null)
                        {
                            // LOCZ already limits rows to one page, so the offset is only used
                            // without it.
                            int pageOffset = m_addtype.Columns["LOCZ"] == null ? m_addTypePage * 8 : 0;
                            if (drs.Length > no + pageOffset)
                            {
                                ADDTYPEINFO atp = GetAddTypeInfo(m_strprocess, drs[no + pageOffset],
                                cuinfo.modifier_hcode, cuinfo.modifier_ecode, cuinfo.name);

                                // The add-type codes must be "MA" followed by digits, or
                                // Convert.ToInt32 throws into the outer catch.
                                int addTypeNum = Convert.ToInt32(atp.addtypecode.Replace("MA", "")) - 99;
                                PBBImgButton btntype = (PBBImgButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + no.ToString()];
                                btntype.Enabled = true;
                                btntype.Tag = atp;
                                MODIFIERITEMINFO callmodinfo = (MODIFIERITEMINFO)this.callmodibtn.Tag;
                                btntype.Text = DorteRel.Helper.Util.GetAddTypeName(((ADDTYPEINFO)btntype.Tag).addtypecode, this._menuLangauge);
                                // Remembers which slot holds the item's default add-type, for the
                                // default handling below; only this no-LOCY path sets it.
                                if (callmodinfo.default_modifier == atp.addtypecode)
                                    m_defaultsel = no;

                                btntype.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
                            }
                            else
                            {
                                PBBImgButton btntype = (PBBImgButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + no.ToString()];
                                btntype.Enabled = false;
                                btntype.Tag = null;
                                btntype.Text = string.Empty;
                            }
                        }
                        else
                        {
                            // With LOCY, slot n shows the row whose LOCY equals n, and slots with
                            // no such row are blanked.
                            if (drs.Any(m => (m["LOCY"].ToString() == no.ToString())) == false)
                            {
                                PBBImgButton btntype = (PBBImgButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + no.ToString()];
                                btntype.Tag = null;
                                btntype.Text = string.Empty;
                            }
                            else
                            {
                                // SingleOrDefault throws if two rows share a LOCY on this page,
                                // aborting the click via the outer catch.
                                ADDTYPEINFO atp = GetAddTypeInfo(m_strprocess, drs
                            .Where(m => (m["LOCY"].ToString() == no.ToString())).SingleOrDefault()
                            , cuinfo.modifier_hcode, cuinfo.modifier_ecode, cuinfo.name);
                                int addTypeNum = Convert.ToInt32(atp.addtypecode.Replace("MA", "")) - 99;
                                PBBImgButton btntype = (PBBImgButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + no.ToString()];
                                btntype.Enabled = true;
                                btntype.Tag = atp;
                                btntype.Text = DorteRel.Helper.Util.GetAddTypeName(((ADDTYPEINFO)btntype.Tag).addtypecode, this._menuLangauge);
                                btntype.ForeColor = Color.FromArgb(255, 0, 0, 0);
                            }
                        }
                        no++;
                    }
                }

                // With the default option on and a default slot found, the default add-type is
                // picked without a second click.
                if (btnDefault.Checked && m_defaultsel > -1)
                {
                    MODIFIERITEMINFO info = (MODIFIERITEMINFO)callmodibtn.Tag;
                    // Each step moves one add-type page forward and subtracts 7: a default at slot
                    // 9 moves one page and becomes slot 2.
                    if (m_defaultsel > 7)
                        while (m_defaultsel > 7)
                        {
                            btnNextAddType_Click(null, null);
                            m_defaultsel = m_defaultsel - 7;
                        }
                    if (tbPanel_AddTYPE.Controls["btnADDTYPE" + m_defaultsel.ToString()] != null &&
                        ((PBBImgButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + m_defaultsel.ToString()]).Enabled) // default 모디파이어가 있을 때
                    {
                        // Picks the default through the same handler as a manual add-type click.
                        btnADDTYPE1_Click((PBBImgButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + m_defaultsel.ToString()], null);
                        ResetAddTypeData();
                    }
                    else
                    {
                        // Default slot not usable: looks up the matching add-type row. Both
                        // outcomes show the same message, but only when no row is found is the
                        // item left unselected and the add-type buttons reset.
                        var drs = m_addtype.Select("MODIFIER_HCODE = '" + info.modifier_hcode +
                            "' and MODIFIER_ECODE = '" + info.modifier_ecode +
                            "' and additional_code = 'MA" +
                            (99) + m_defaultsel + "'", "additional_code asc");
                        if (drs.Length != 0)
                        {
                            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1627")))
                                f.ShowDialog();
                        }
                        else
                        {
                            this.callmodibtn.BaseColor = Color.FromArgb(184, 201, 252);
                            this.callmodibtn = null;
                            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1627")))
                                f.ShowDialog();
                            ResetAddTypeColor();
                            ResetAddType();
                        }
                    }
                    // Reset so a later item does not reuse this item's default slot.
                    m_defaultsel = -1;
                }
                else
                {
                    // Enabled buttons always have an ADDTYPEINFO Tag from the fill loop, so their
                    // names can be refreshed from it.
                    for (int i = 0; i < 8; i++)
                    {
                        PBBImgButton tmpbtn = (PBBImgButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                        if (tmpbtn.Enabled)
                        {
                            tmpbtn.Text = DorteRel.Helper.Util.GetAddTypeName(((ADDTYPEINFO)tmpbtn.Tag).addtypecode, this._menuLangauge);
                        }
                    }
                    // When the group is exactly at its maximum, the user is warned and the item
                    // gets a distinct colour.
                    if (m_cugrpMAX != 0 && m_cugrpMAX == ((ArrayList)m_slall[m_cuhcode]).Count)
                    {
                        using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1627")))
                            f.ShowDialog();
                        btn.BaseColor = Color.FromArgb(184, 201, 252);
                    }
                }
                countsels();
            }
            catch (Exception)//#? 파일로그도 남기지 않음.
            {

            }
        }

        //get entity
        private ADDTYPEINFO GetAddTypeInfo(string _strProcess, DataRow _drData, string _strModifierHCode, string _strModifierECode, string _strModifierName)
        {
            ADDTYPEINFO addTypeInfo = new ADDTYPEINFO();

            // A DBNull value gives null here, since "as string" yields null for non-strings.
            addTypeInfo.addtypecode = _drData["additional_code"] as string;
            addTypeInfo.modifier_hcode = _strModifierHCode;
            addTypeInfo.modifier_ecode = _strModifierECode;
            addTypeInfo.entityname = _strModifierName;
            // Feeds the ranking used by GetSortedModifierEntity; a zero there means unranked.
            addTypeInfo.sortednumber = clsUtil.str2int32(_drData["DEFAULTCHK2_SORTED"].ToString());

            //가격 파라미터에 따라 달라지게 하자
            string calprice = "0";
            if (_drData.Table.Columns[_strProcess] != null)
            {
                calprice = (_drData[_strProcess].ToString() != "" ? _drData[_strProcess].ToString() : "0");
            }


            // A blank process price becomes "0" above, so a column that exists but is empty also
            // falls back to PRICE.
            if (clsUtil.str2float(calprice, false) == 0)
            {
                addTypeInfo.price = _drData["PRICE"].ToString();
            }
            else
            {
                addTypeInfo.price = _drData[_strProcess].ToString();
            }

            // A blank PRICE still gives a usable price string for the grid.
            if(string.IsNullOrEmpty(addTypeInfo.price))
            {
                addTypeInfo.price = "0.000";
            }

            return addTypeInfo;
        }

        /// <summary>
        /// Only clears the item buttons; it does not show anything.
        /// </summary>
        private void ShowSelModifierEntity()
        {
            this.clearmodifier();
        }

        /// <summary>
        /// Resets poschkButton0 to poschkButton23 to blank, untagged and disabled; every button
        /// with those names must exist as a PMenuButton, or the cast throws.
        /// </summary>
        private void clearmodifier()
        {
            for (int i = 0; i < 24; i++)
            {
                PMenuButton modbtn = (PMenuButton)this.tbPanel_modItem.Controls["poschkButton" + i.ToString()];
                modbtn.BackColor = System.Drawing.Color.White;
                modbtn.Tag = null;
                modbtn.MenuName = string.Empty;
                modbtn.Enabled = false;
                modbtn.MenuImagePath = string.Empty;
                modbtn.BaseColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// Returns a copy of SourceTable with one row for each distinct value of FieldName, keeping
        /// the first row of each value in sort order. Sorting makes equal values adjacent, so
        /// comparing with the last kept value is enough: values B, A, B sort to A, B, B and give
        /// rows A and B.
        /// </summary>
        public DataTable SelectDistinct(string TableName, DataTable SourceTable, string FieldName)
        {
            DataTable dt = SourceTable.Clone();
            dt.TableName = TableName;
            // A null LastValue marks the first row; DBNull.Value is not null, so a DBNull first
            // value is stored and later DBNull rows are skipped.
            object LastValue = null;
            foreach (DataRow dr in SourceTable.Select("", FieldName))
            {
                if (LastValue == null || !(ColumnEqual(LastValue, dr[FieldName])))
                {
                    LastValue = dr[FieldName];
                    // Adds values via ItemArray, so the new row is separate from the source row.
                    dt.Rows.Add(dr.ItemArray);
                }
            }
            return dt;
        }
        private bool ColumnEqual(object A, object B)
        {
            // Compares two values to see if they are equal. Also compares DBNULL.Value. 
            // Note: If your DataTable contains object fields, you must extend this 
            // function to handle them in a meaningful way if you intend to group on 
            // them. 

            if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value 
                return true;
            if (A == DBNull.Value || B == DBNull.Value) //  only one is DBNull.Value 
                return false;
            // Equals on boxed values also compares types, so an int 1 and a long 1 count as
            // different.
            return (A.Equals(B));  // value type standard comparison 
        }
    }
}
