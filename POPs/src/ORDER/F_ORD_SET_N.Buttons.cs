/*
 * Button and selection handlers for a combo set-menu order form. The side radio buttons in
 * tblsubgrp each stand for one step, keyed by the step number held in their TagEx, and the item
 * buttons hold a SUBITEMINFO in their TagEx. Each selection is stored in the SortedList m_sl under
 * its step number as a List<SUBITEMINFO>. Per-step rules (MultipleItems, Min, Max) come from
 * m_ds.Tables[1] or m_subgrp, matched on SUBMENU_LEVEL. After each change RefreshRecp rebuilds
 * grdRecp from m_sl, and btnOK_Click checks the Min counts before closing the form with OK.
 */
namespace POPs.ORDER
{
    using POPs.ETC;
    using ZENMETOR.Util;
    using System;
    using System.Collections;
    using C1.Win.C1FlexGrid;

    using C1.Win.C1Command;
    using System.Windows.Forms;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Drawing;
    using POPs.CustomCtrl;
    using POPs.UTIL;
    using Models;
    using POPs;
    using DorteRel.Common;
    using Models.CSharp;

    /// <summary>
    /// F_ORD_SET에 대한 요약 설명입니다.
    /// </summary>
    public partial class F_ORD_SET_N : POSForm
    {
        /// <summary>
        /// Handles a click on an item button in the current step. In single-item steps the pick
        /// replaces the step's selection and moves on to the next step. In multiple-item steps it
        /// toggles the item inside the step's list, keeps the total quantity within Max, and
        /// updates the step button's caption.
        /// </summary>
        private void btnsubItem1_Click(object sender, EventArgs e)
        {
            POPs.CustomCtrl.ModifierButton btn = (POPs.CustomCtrl.ModifierButton)sender;
            
            //이전 콤보 세트메뉴 선택
            SUBITEMINFO cuinfo = (SUBITEMINFO)btn.TagEx;
            // The line number is one past the number of steps already holding a selection, not one
            // past the number of items.
            cuinfo.lno = m_sl.Count + 1;
            bool bisnext = true;
            // The checked side button marks the current step. Its TagEx is the step number used to
            // look up the step's rules.
            ModifierSideRadioButton othergrpExistingBtn = (from m in tblsubgrp.Controls.OfType<POPs.CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked) select m).FirstOrDefault();
            var MultipleItems = false;
            // When no step is checked or no rule row matches, the defaults give a single-item step
            // with Min and Max of 1.
            int MinValue = 1, MaxValue = 1;
            if (othergrpExistingBtn != null)
            {
                var row = (from m in m_ds.Tables[1].Rows.OfType<DataRow>()
                           where m["SUBMENU_LEVEL"].ToString().Equals(othergrpExistingBtn.TagEx)
                           select m).FirstOrDefault();
                if (row != null)
                {
                    MultipleItems = row["MultipleItems"].ToString().ToBool();
                    MinValue = clsUtil.str2int32(row["Min"]);
                    MaxValue = clsUtil.str2int32(row["Max"]);
                }
            }

            var updatedButtonCating = new List<SUBITEMINFO>();
            // A single-item step gets a fresh one-element list, so storing it below replaces
            // whatever the step held before.
            if (!MultipleItems)
            {//기존 메뉴와 같이 1개만 처리
                cuinfo.qty = 1;
                updatedButtonCating.Add(cuinfo);
            }
            else
            {
                // In a multiple-item step the existing list object is reused, so the Add or
                // RemoveExQty below changes the list already stored in m_sl.
                if (m_sl.IndexOfKey(cuinfo.subgrpidx) > -1 && m_sl[cuinfo.subgrpidx] is List<SUBITEMINFO>)
                {
                    updatedButtonCating = (List<SUBITEMINFO>)m_sl[cuinfo.subgrpidx];
                }
                // If the size dialog is cancelled, nothing is stored and the click is ignored.
                bisnext = SelectSize(ref cuinfo);
                if (!bisnext)
                {
                    return;
                }

                // Items are compared by item code here, so clicking an item that is already
                // selected counts as removing it rather than adding another.
                if (!updatedButtonCating.Any(m => m.itemcode == cuinfo.itemcode))
                {
                    // Adding is refused only when the quantities already total exactly MaxValue.
                    // For example, with Max 3 and quantities 1+2, message 7443 is shown and
                    // nothing is added.
                    if (updatedButtonCating.Select(m => m.qty).DefaultIfEmpty().Sum() == MaxValue)
                    {
                        PME_Common.ShowMessageDialog(7443);
                        return;
                    }
                    updatedButtonCating.Add(cuinfo);
                    btn.BaseColor = Color.FromArgb(150, 221, 160);
                }
                else
                {                    
                    // If no line with this item code is left afterwards, the button goes back to
                    // the unselected blue; otherwise it stays green.
                    updatedButtonCating.RemoveExQty(cuinfo);
                    if (!updatedButtonCating.Any(m => m.itemcode == cuinfo.itemcode))
                        btn.BaseColor = Color.FromArgb(184, 201, 252);
                }
            }

            //상품 선택
            switch (cuinfo.subprocess)
            {
                // For "X" and "S" the list is stored straight away. Replacing an existing
                // single-item selection first runs Initctrlitem, then recolours this button green.
                case "X":
                    if (!MultipleItems)
                    {
                        if (m_sl.IndexOfKey(cuinfo.subgrpidx) < 0)
                        {
                            m_sl.Add(cuinfo.subgrpidx, updatedButtonCating);
                        }
                        else
                        {
                            Initctrlitem();
                            m_sl[cuinfo.subgrpidx] = updatedButtonCating;
                            btn.BaseColor = Color.FromArgb(150, 221, 160);
                        }
                    }
                    else
                    {
                        if (m_sl.IndexOfKey(cuinfo.subgrpidx) < 0)
                        {
                            m_sl.Add(cuinfo.subgrpidx, updatedButtonCating);
                        }
                        else
                        {
                            m_sl[cuinfo.subgrpidx] = updatedButtonCating;
                        }
                    }
                    // Clearing bisnext lets the caption, the next-step move and the grid refresh
                    // at the end run.
                    bisnext = false;
                    break;
                // For "M" the modifier dialog opens only while cuinfo is in the step's list. A
                // multiple-item click that has just removed the item skips the dialog.
                case "M":
                    if (updatedButtonCating.IndexOf(cuinfo) > -1)
                    {
                        SortedList sl_modi = new SortedList();
                        F_ORD_MODI2_N f_modi = null;
                        // With no tm_code the modifier form is built from the item code alone;
                        // otherwise the subprocess and tm_code are passed as well.
                        if (string.IsNullOrEmpty(cuinfo.tm_code.Trim()))
                        {
                            f_modi = new F_ORD_MODI2_N(m_strprocess_modi, cuinfo.itemcode, ref sl_modi, _menuLangauge.ToString());
                        }
                        else
                        {
                            f_modi = new F_ORD_MODI2_N(m_strprocess_modi, cuinfo.itemcode, cuinfo.subprocess.ToString(), cuinfo.tm_code, ref sl_modi, _menuLangauge.ToString(), null);
                        }
                        DialogResult modiResult = f_modi.ShowDialog();
                        f_modi.Dispose();
                        // In a single-item step, cancelling leaves bisnext true, so m_sl is not
                        // updated and the form stays on the current step.
                        if (modiResult == DialogResult.OK)
                        {
                            if (updatedButtonCating.IndexOf(cuinfo) > -1)
                            {
                                //위치가 바뀌어도 콤보세트 구성이 순서대로 되어 있으므로 
                                updatedButtonCating.Remove(cuinfo);
                            }
                            // cuinfo is removed before SetExtend because, after the modifiers are
                            // attached, it would no longer match the copy held in the list.
                            // Re-adding also puts it at the end of the list.
                            cuinfo.SetExtend(sl_modi);
                            updatedButtonCating.Add(cuinfo);
                            if (!MultipleItems)
                            {
                                if (!m_sl.ContainsKey(cuinfo.subgrpidx))
                                {
                                    m_sl.Add(cuinfo.subgrpidx, updatedButtonCating);
                                }
                                else
                                {
                                    Initctrlitem();
                                    m_sl[cuinfo.subgrpidx] = updatedButtonCating;
                                    btn.BaseColor = Color.FromArgb(150, 221, 160);
                                }
                            }
                            bisnext = false;
                        }
                    }
                    // A multiple-item step stores its list and refreshes whether or not the
                    // modifier dialog was confirmed.
                    if (MultipleItems)
                    {
                        if (m_sl.IndexOfKey(cuinfo.subgrpidx) < 0)
                        {
                            m_sl.Add(cuinfo.subgrpidx, updatedButtonCating);
                        }
                        else
                        {
                            m_sl[cuinfo.subgrpidx] = updatedButtonCating;
                        }
                        bisnext = false;
                    }
                    break;
                // Same storing rules as "X". Any subprocess value other than X, M or S leaves
                // bisnext true, so the caption, grid and next step are not updated.
                case "S":
                    if (!MultipleItems)
                    {
                        if (m_sl.IndexOfKey(cuinfo.subgrpidx) < 0)
                        {
                            m_sl.Add(cuinfo.subgrpidx, updatedButtonCating);
                        }
                        else
                        {
                            Initctrlitem();
                            m_sl[cuinfo.subgrpidx] = updatedButtonCating;
                            btn.BaseColor = Color.FromArgb(150, 221, 160);
                        }
                    }
                    else
                    {
                        if (m_sl.IndexOfKey(cuinfo.subgrpidx) < 0)
                        {
                            m_sl.Add(cuinfo.subgrpidx, updatedButtonCating);
                        }
                        else
                        {
                            m_sl[cuinfo.subgrpidx] = updatedButtonCating;
                        }
                    }
                    bisnext = false;
                    break;
            }

            // A single-item step writes the item name onto its step button and advances. A
            // multiple-item step instead shows the running total quantity through message 7442.
            if (!bisnext)
            {
                if (!MultipleItems)
                {
                    writemenu(cuinfo.subgrpidx, cuinfo.name1);
                    MoveNextLevel(cuinfo.subgrpidx);
                }
                else if (othergrpExistingBtn != null)
                {
                    othergrpExistingBtn.Text = string.Format(clsConfig.getmsg(7442), updatedButtonCating.Select(m => m.qty).DefaultIfEmpty().Sum());
                }
                RefreshRecp(m_sl);
            }

            // When every step has a selection and the configuration value read by
            // codevals("CF171", 18) is "1", the order is confirmed without pressing OK, including
            // the Min checks in btnOK_Click.
            if (m_sl.Count == m_maxconfdepth && clsConfig.codevals("CF171", 18) == "1")
            {
                btnOK_Click(null, null);
            }
        }

        //중량계, 개체 무게에 대한 
        private void EnterWeight(ref SUBITEMINFO cuinfo)
        {
            // The item's price string is used as the tare rate. If it does not parse, TryParse
            // leaves it at 0.
            float nTareRate = 0;
            float.TryParse(cuinfo.price, out nTareRate);
            
            F_BAS_SEL.BAS_SEL sel;

            #region 중량리스트 검색
           
            // The weight list is opened 44 pixels below the form's own location.
            sel = cmm.Weight_List(cuinfo.itemcode, Location.X, Location.Y + 44);

            #endregion
            // When the weight list returns no text, the quantity is left untouched.
            if (sel.bText == null)
            {
                return;
            }

            // The current quantity is passed to the weight form as the value it starts with.
            string value = ZENMETOR.Util.clsUtil.str2float(cuinfo.qty.ToString(), false).ToString();

            F_WEIGHT weightForm = null;
            // The weight-list selection is used when the item has no unit code or when the W00
            // model code is set; otherwise the item's unit code drives the form.
            if (string.IsNullOrEmpty(cuinfo.UnitCode) || !string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codeval(clsConfig.GetMODEL("W00"))))
            {
                weightForm = new F_WEIGHT(cuinfo.name1, nTareRate, sel, cuinfo.itemcode, value);

            }
            else
            {
                weightForm = new F_WEIGHT(cuinfo.name1, nTareRate, cuinfo.UnitCode, cuinfo.itemcode, value);
            }
            if (weightForm == null)
            {
                weightForm = new F_WEIGHT(cuinfo.name1, nTareRate, sel, cuinfo.itemcode, value);
            }

            using (weightForm)
            {
                if (weightForm.ShowDialog() == DialogResult.OK)
                {
                    // A confirmed weight of 0 becomes 1, and cancelling the form also sets the
                    // quantity to 1. So the item never ends with a zero quantity from this dialog.
                    double nQty = ZENMETOR.Util.clsUtil.str2float(weightForm.GetResult(), false);
                    if (nQty == 0)
                    {
                        nQty = 1;
                    }
                    cuinfo.qty = nQty;
                }
                else
                {
                    cuinfo.qty = 1;
                }
            }
        }

        /// <summary>
        /// Returns false when no step is checked or the size dialog is cancelled, and true
        /// otherwise. cuinfo is passed by ref so the size, price and name written here reach the
        /// caller's variable.
        /// </summary>
        private bool SelectSize(ref SUBITEMINFO cuinfo)
        {
            var existingSelectedBtn = (from m in tblsubgrp.Controls.OfType<POPs.CustomCtrl.ModifierSideRadioButton>().Where(m => m.Checked) select m).FirstOrDefault();
            if (existingSelectedBtn != null)
            {
                int subgrpIndex = clsUtil.str2int32(existingSelectedBtn.TagEx);
                bool isSize = DorteRel.Repositories.ComboRepository.SubItemHasSizes(m_itemcode, subgrpIndex, cuinfo.itemcode);
                // Items without sizes pass straight through with their existing price and name.
                if (isSize)
                {
                    using (var sizeForm = new F_ORD_SIZE(m_strprocess, m_itemcode, subgrpIndex, cuinfo.itemcode, null, _menuLangauge.ToString()))
                    {
                        sizeForm.SetServiceProvider(_serviceProviderCode);
                        if (sizeForm.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen size replaces the item's price, and when a size code is
                            // present the display name is replaced by the name that includes the
                            // size.
                            var size = F_ORD_SIZE.GetItemSize(true);
                            cuinfo.sizeCode = size.SizeCode;
                            cuinfo.price = size.Price.ToString();
                            cuinfo.SizeData = size;
                            if (!string.IsNullOrWhiteSpace(cuinfo.sizeCode))
                            {
                                cuinfo.name1 = DorteRel.Repositories.ItemRepository.GetItemeNameWithSize(cuinfo.itemcode, cuinfo.sizeCode);                                
                            }
                            return true;
                        }
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the selection to the step after _level and loads its items, or stays on the last
        /// step when _level is already m_maxconfdepth.
        /// </summary>
        private void MoveNextLevel(int _level)
        {
            int nnext;
            if (_level == m_maxconfdepth)
            {
                nnext = _level;
            }
            else
            {
                nnext = _level + 1;
            }
            int nidx = 0;
            // Converts the step number into a 1-based button slot on its page. With a page size of
            // 5, step 7 maps to slot 2 and step 10 to slot 5 rather than 0.
            if (nnext % GRP_PAGE_BASE == 0)
            {
                nidx = GRP_PAGE_BASE;
            }
            else
            {
                nidx = nnext % GRP_PAGE_BASE;
            }

            int npagenumber = m_pagenumber;
            // The page is worked out from the finished step, not the next one. With a page size of
            // 5, finishing step 5 sets page 1 and redraws the step buttons through fn_dispmenu.
            if (_level / GRP_PAGE_BASE > 0)
            {
                m_pagenumber = _level / GRP_PAGE_BASE;
            }
            if (npagenumber != m_pagenumber)
            {
                fn_dispmenu(m_pagenumber);
            }
            // Selecting the button and calling its click handler directly loads the next step's
            // items, because setting Checked alone only marks it.
            ModifierSideRadioButton btn = (ModifierSideRadioButton)tblsubgrp.Controls["btnSubGrp" + nidx.ToString()];
            if (btn.Visible)
            {
                ((RadioButton)tblsubgrp.Controls["btnSubGrp" + nidx.ToString()]).Checked = true;
                btnSubGrp1_Click_1(tblsubgrp.Controls["btnSubGrp" + nidx.ToString()], null);
            }
            else
            {
                // With no visible button in that slot, the OK button turns green once every step
                // is filled. Otherwise message 1309/1227 is shown.
                if (m_sl.Count == m_maxconfdepth)
                {
                    btnOK.BackColor = Color.Green;
                }
                else
                {
                    btnOK.BackColor = Color.FromName("Control");
                    using (F_BAS_MESSAGE formMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1227")))
                    {
                        formMsg.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Writes _name onto every step button on the current page whose TagEx equals idx. Buttons
        /// with an empty TagEx are skipped, so int.Parse only sees set values.
        /// </summary>
        private void writemenu(int idx, string _name)
        {
            for (int i = 1; i < GRP_PAGE_BASE + 1; i++)
            {
                ModifierSideRadioButton btn = (ModifierSideRadioButton)tblsubgrp.Controls["btnSubGrp" + (i).ToString()];
                if (btn.TagEx != "" && idx == int.Parse((string)btn.TagEx))
                {
                    btn.Text = _name;
                }
            }
        }

        /// <summary>
        /// Moves the item page back by one and redraws the item buttons for that page.
        /// </summary>
        private void btnSubPrev_Click(object sender, System.EventArgs e)
        {
            m_subpagenumber--;
            this.fn_dispsubitems(m_subpagenumber);
        }

        /// <summary>
        /// Moves the item page forward by one and redraws the item buttons for that page.
        /// </summary>
        private void btnSubNext_Click(object sender, System.EventArgs e)
        {
            m_subpagenumber++;
            this.fn_dispsubitems(m_subpagenumber);
        }

        /// <summary>
        /// Rebuilds grdRecp from the given list with one row per selected item. The SUBITEMINFO is
        /// kept in each row's UserData so the delete and price handlers can find it again.
        /// </summary>
        private void RefreshRecp(SortedList _sl)
        {
            // Setting the count to 1 keeps only the header row and drops every item row.
            grdRecp.Rows.Count = 1;
            // SortedList returns its keys in ascending order, so rows are grouped by step number,
            // then listed in the order held in each list. The keys must be ints for this cast.
            foreach (int k in _sl.Keys)
            {
                List<SUBITEMINFO> list = (List<SUBITEMINFO>)_sl[k];
                foreach (SUBITEMINFO info in list)
                {
                    Row row = grdRecp.AddItem("");
                    row["LEVEL"] = k;
                    string qty = info.qty.ToString() ;
                    // Items with a unit code or marked as weighed show their quantity in the
                    // unit's number format instead of the plain ToString form.
                    if (!string.IsNullOrWhiteSpace(info.UnitCode) || info.isWeight)
                    {
                        qty = info.qty.ToString(DorteRel.Helper.Util.GetUnitFormat(info.UnitCode));                        
                    }
                    row["QTY"] = qty;
                    if (string.IsNullOrWhiteSpace(info.sizeCode))
                    {
                        row["NAME"] = info.name1;
                    }
                    else
                    {
                        row["NAME"] = DorteRel.Repositories.ItemRepository.GetItemeNameWithSize(info.itemcode,info.sizeCode);
                    }
                    
                    // The row shows the line total, unit price times quantity. For example, price
                    // "2.5" with quantity 2 shows 5.
                    row["PRICE"] = clsUtil.str2float(info.price, false) * clsUtil.str2float(info.qty, false);
                    row.UserData = info;
                }
            }
            // Scrolls so that roughly the last twelve rows are in view.
            grdRecp.TopRow = grdRecp.Rows.Count - 12;
            grdRecp.AutoSizeRows();
        }

        /// <summary>
        /// Lists every multiple-item step whose selected quantity is below Min, counting a step
        /// with no entry when Min is above 0. Single-item steps are not checked here. If some steps
        /// are still empty, the user must confirm before the form closes with OK.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            var insufficientOptions = new List<string>();
            foreach (DataRow m in m_subgrp.Rows)
            {
                var subGrpName = m["LEVEL_NAME"].ToString(); 
                var subGrpIndex= clsUtil.str2int32(m["SUBMENU_LEVEL"]);
                var MultipleItems = m["MultipleItems"].ToString().ToBool();
                var MinValue = clsUtil.str2int32(m["Min"]);
                var MaxValue = clsUtil.str2int32(m["Max"]);
                if (MultipleItems)
                {
                    if(m_sl.IndexOfKey(subGrpIndex) > -1)
                    {
                        var updatedButtonCating = (List<SUBITEMINFO>)m_sl[subGrpIndex];
                        // For example, with Min 2 and one selected item of quantity 1, the step's
                        // name is added to the list.
                        if (updatedButtonCating.Select(m1 => m1.qty).DefaultIfEmpty().Sum() < MinValue)
                        {
                            insufficientOptions.Add(subGrpName);
                        }
                    }
                    else if(MinValue>0)
                    {
                        insufficientOptions.Add(subGrpName);
                    }
                }
            }
            // Shows all short step names together, joined with commas in message 7444, and keeps
            // the form open.
            if (insufficientOptions.Count > 0)
            {
                PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7444), string.Join(",", insufficientOptions.ToArray())));
                return;
            }
            // Fewer entries in m_sl than m_maxconfdepth means some steps have no selection, so
            // closing needs the second confirmation.
            if (m_sl.Count < m_maxconfdepth)
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1227"), clsConfig.getmsg("5108"), clsConfig.getmsg("5109")))
                {
                    fm.ShowDialog();
                    if (fm.DialogResult == DialogResult.OK)
                    {
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                }
            }
            else
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Removes the selected receipt line from its step's list, resets that item's button colour
        /// and the step caption, and redraws the grid.
        /// </summary>
        private void btnDeleteComboMenu_Click(object sender, System.EventArgs e)
        {//메뉴 제거
            // Row 0 is the header, so nothing is removed without an item row selected.
            if (grdRecp.Row < 1)
                return;

            int nLevel = Convert.ToInt32(grdRecp.Rows[grdRecp.Row]["LEVEL"]);

            // The line's LEVEL is matched against each step button's TagEx, so the button is found
            // only when that step is shown on the current page.
            ModifierSideRadioButton btn = tblsubgrp.Controls.OfType<ModifierSideRadioButton>().FirstOrDefault(b => nLevel.ToString().Equals(b.TagEx));
            SUBITEMINFO info = (SUBITEMINFO)grdRecp.Rows[grdRecp.Row].UserData;
            var MultipleItems = false;
            int MinValue = 1, MaxValue = 1;
            // The step's rules are looked up only when its button is on the current page.
            // Otherwise the step is treated as single-item.
            if (btn != null)
            {
                var row = (from m in m_ds.Tables[1].Rows.OfType<DataRow>()
                           where m["SUBMENU_LEVEL"].ToString().Equals(nLevel.ToString())
                           select m).FirstOrDefault();
                if (row != null)
                {
                    MultipleItems = row["MultipleItems"].ToString().ToBool();
                    MinValue = clsUtil.str2int32(row["Min"]);
                    MaxValue = clsUtil.str2int32(row["Max"]);
                }
            }

            if (m_sl.IndexOfKey(nLevel) > -1)
            {
                List<SUBITEMINFO> grpConfSelectedList = (List<SUBITEMINFO>)m_sl[nLevel];
                // Remove drops the first list entry equal to the row's UserData.
                grpConfSelectedList.Remove(info);
                m_sl[nLevel] = grpConfSelectedList;
                // The step keeps its key in m_sl even when its list is now empty, so m_sl.Count,
                // which is compared with m_maxconfdepth elsewhere, still counts it.
                if (grpConfSelectedList.Count == 0 && btn != null)
                    btn.Text = "";
                // MultipleItems can only be true when btn was found, so the caption update always
                // has a button.
                if (MultipleItems)
                {
                    btn.Text = string.Format(clsConfig.getmsg(7442), grpConfSelectedList.Select(m1 => m1.qty).DefaultIfEmpty().Sum());
                }
                // The item button is found by comparing its stored SUBITEMINFO with the removed
                // one, and gets the unselected colour back.
                var comboMenu = (from m in tblRightMnuDetail.Controls.OfType<POPs.CustomCtrl.ModifierButton>()
                                 where (m.TagEx != null && m.TagEx is SUBITEMINFO && ((SUBITEMINFO)m.TagEx).Equals(info))
                                 select m).FirstOrDefault();
                if (comboMenu != null)
                {
                    comboMenu.BaseColor = Color.FromArgb(184, 201, 252);
                }
                RefreshRecp(m_sl);
            }
        }

        /// <summary>
        /// Lets the user enter a new price for the selected receipt line. The value entered is
        /// stored as the item's unit price, and RefreshRecp then shows it multiplied by the
        /// quantity.
        /// </summary>
        private void btnPriceExchange_Click(object sender, System.EventArgs e)
        {
            using (F_BAS_QTY userPriceForm = new F_BAS_QTY(clsConfig.getmsg("2280"), BASQTY.MONEY))
            {
                if (grdRecp.Row > 0)
                {
                    // The dialog starts from the row's displayed PRICE, which is the line total.
                    userPriceForm.Result = grdRecp.Rows[grdRecp.Row]["PRICE"].ToString();

                    if (userPriceForm.ShowDialog() == DialogResult.OK)
                    {
                        int nLevel = clsUtil.str2int32(grdRecp.Rows[grdRecp.Row]["LEVEL"]);
                        SUBITEMINFO info = (SUBITEMINFO)grdRecp.Rows[grdRecp.Row].UserData;

                        List<SUBITEMINFO> list = (List<SUBITEMINFO>)m_sl[nLevel];
                        // The old entry is removed before its price changes, since the changed
                        // copy would no longer equal the one in the list. Re-adding moves the line
                        // to the end of its step.
                        list.Remove(info);
                        info.price = userPriceForm.Result;
                        list.Add(info);

                        m_sl[nLevel] = list;
                        RefreshRecp(m_sl);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user search for any item and add it to the current step, m_cusubidx. The search
        /// does nothing when no step is current.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            if (m_cusubidx < 1)
            {
                return;
            }
            using (POPs.ETC.F_SEL_ITEM f = new POPs.ETC.F_SEL_ITEM(""))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    string itemCode = f.GetSelectedItemCode();
                    if (string.IsNullOrEmpty(itemCode)) return;

                    {
                        // Single quotes in the item code are doubled before being placed inside
                        // the quoted SQL literal.
                        string sql = "SELECT * FROM ITEM WHERE ITEM_CODE ='" + itemCode.Replace("'", "''") + "'";
                        DataTable dt = new DataTable();
                        
                        // The new entry is built only when DBSelect returns 0, and it is read from
                        // the first returned row.
                        if (clsDBProcess.DBSelect(sql, dt, true, true) == 0)
                        {
                            // The searched item starts with price "0", no tm_code, and the other
                            // fields at their defaults.
                            SUBITEMINFO sii = default(SUBITEMINFO);
                            sii.itemcode = itemCode;
                            sii.price = "0";
                            sii.name1 = dt.Rows[0]["NAME1"].ToString();
                            sii.subgrpidx = m_cusubidx;
                            sii.subprocess = dt.Rows[0]["SUBPROCESS"].ToString();
                            sii.tm_code = "";
                            sii.lno = m_sl.Count + 1;

                            ModifierSideRadioButton btn = tblsubgrp.Controls.OfType<ModifierSideRadioButton>().FirstOrDefault(b => m_cusubidx.ToString().Equals(b.TagEx));
                            bool MultipleItems = false;
                            int MinValue = 1, MaxValue = 1;
                            if (btn != null)
                            {

                                var row = (from m in m_ds.Tables[1].Rows.OfType<DataRow>()
                                           where m["SUBMENU_LEVEL"].ToString().Equals(m_cusubidx.ToString())
                                           select m).FirstOrDefault();
                                if (row != null)
                                {
                                    MultipleItems = row["MultipleItems"].ToString().ToBool();
                                    MinValue = clsUtil.str2int32(row["Min"]);
                                    MaxValue = clsUtil.str2int32(row["Max"]);
                                }                                
                            }
                            List<SUBITEMINFO> updatedButtonCating = new List<SUBITEMINFO>() ;
                            // A single-item step is replaced by the searched item. Unlike an
                            // item-button click, this does not advance to the next step.
                            if (!MultipleItems)
                            {//기존 메뉴와 같이 1개만 처리
                                if (btn != null)
                                    btn.Text = sii.name1;
                                if (!m_sl.ContainsKey(sii.subgrpidx))
                                {
                                    updatedButtonCating.Add(sii);
                                    m_sl.Add(sii.subgrpidx, updatedButtonCating);
                                }
                                else
                                {
                                    updatedButtonCating.Add(sii);
                                    m_sl[sii.subgrpidx] = updatedButtonCating;
                                }                                
                            }
                            else
                            {
                                // In a multiple-item step the stored list is reused, so the toggle
                                // below changes m_sl in place.
                                if (m_sl.IndexOfKey(sii.subgrpidx) > -1 && m_sl[sii.subgrpidx] is List<SUBITEMINFO>)
                                {
                                    updatedButtonCating = (List<SUBITEMINFO>)m_sl[sii.subgrpidx];
                                }
                                // Contains compares the whole entry, so the item is removed only
                                // when an equal entry is already in the list. Adding stops once
                                // the quantities total exactly Max.
                                if (!updatedButtonCating.Contains(sii))
                                {
                                    if (updatedButtonCating.Select(m => m.qty).DefaultIfEmpty().Sum() == MaxValue)
                                    {
                                        PME_Common.ShowMessageDialog(7443);
                                        return;
                                    }
                                    updatedButtonCating.Add(sii);
                                }
                                else
                                {
                                    updatedButtonCating.Remove(sii);
                                }
                                // A new list is stored only when the step had none; an existing
                                // list was already changed in place.
                                if (!m_sl.ContainsKey(sii.subgrpidx))
                                    m_sl.Add(sii.subgrpidx, updatedButtonCating);
                                if(btn != null)
                                    btn.Text = string.Format(clsConfig.getmsg(7442), updatedButtonCating.Select(m => m.qty).DefaultIfEmpty().Sum());
                            }
                            RefreshRecp(m_sl);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets both sets of buttons, drops every selection and empties the grid, then runs the
        /// load handler again to rebuild the form from the start.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            Initctrl();
            Initctrlitem();
            m_sl.Clear();

            RefreshRecp(m_sl);

            this.F_ORD_SET_Load(null, null);
        }

        /// <summary>
        /// Scrolls the receipt grid up by twelve rows, the same distance RefreshRecp uses to show
        /// the last lines.
        /// </summary>
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            POSGrid grd = this.grdRecp;
            grd.TopRow = grd.TopRow - 12;
        }
    }
}
