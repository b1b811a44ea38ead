/*
 * Moves or splits items from the source order (m_order) into new orders kept in m_splitOrder, and
 * draws the source and target item panels. It then saves the split through
 * OrderRepository.SplitOrder, can print the bills, and updates the check records through
 * DineInRepository.FN_Chked_UPDATE. For a join (isMove), it first asks the user to confirm any
 * table charges. SplitOrder must run, through the preview or ItemMoveJoinToCheck, before SaveOrder
 * has anything to send, because SaveOrder returns an empty id list when m_splitOrder is empty. The
 * methods share the selectedItems field, ChkResult, the page and line-index fields of both panels,
 * and the chkPrint toggle.
 */
#define CustomDraw
#define GroupByLNO
using ZENMETOR.Util;
using Models;
using POPs.DINE;
using static POPs.DINE.F_DINE_FLVIEW_N;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Models.Enum;
using static POPs.Program;

namespace POPs.ORDER
{
    public partial class F_MOVEITEMS_N : POSForm
    {
        /// <summary>
        /// Builds one preview step. It records the current selection in the selectedItems field,
        /// which SaveOrderAfterOps later reads, and then moves that selection into a new split
        /// order. Finally it redraws both panels from page 0.
        /// </summary>
        private void tmpPreviewSourceTarget()
        {
            // Read before SplitOrder runs, because SplitOrder removes the selected items from
            // m_order.
            selectedItems = m_order.GetSelectedItem(true);

            SplitOrder();

            m_curPage_TRG = 0;
            m_curPage_Org = 0;

            m_order.ChangeAllItemSeleted(false);

            // Items just left the source, so fewer rows may remain below the scroll position. If
            // fewer than 16 remain and the index can go back a full step, it scrolls up 3 rows.
            // Example: index 9 with 20 items left gives 11 < 16, so the index becomes 6.
            if (m_order.Items.Count - m_lineIndex_Org < 16 && m_lineIndex_Org > 2)
            {
                m_lineIndex_Org -= 3;
            }

            DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex_Org, true);
            DrawOrderTarget(m_order2, m_splitOrder, posFlowLayoutPanel2, m_curPage_TRG, m_pagePerItem_TRG, m_lineIndex_TRG);

        }

        private void btnSplit_MouseClick(object sender, MouseEventArgs e)
        {
            tmpPreviewSourceTarget();
        }

        /// <summary>
        /// Splits the selection and saves it in one call, then updates the check records. The
        /// checkNo value decides whether the non-join update runs. The _ds argument feeds only the
        /// join updates.
        /// </summary>
        public void ItemMoveJoinToCheck(MoveJoinCheckCount checkNo, DataSet _ds, bool _isMove = false)
        {
            List<Item> itemlist = m_order.GetSelectedItem(true);
            // This path runs when nothing is selected or every item is selected. In both cases, a
            // plain move of the whole check can skip splitting unless some item carries a partial
            // split quantity.
            if (itemlist.Count == 0|| itemlist.Count == m_order.Items.Count)
            {
                bool ck = false;

                // With no selection the loop runs zero times, so ck stays false. Example: all 3
                // items are selected and one has qty 4 with split qty 2; ck becomes true and that
                // item is split rather than moving the check whole.
                for (var i=0; i<itemlist.Count; i++)
                {
                    if(itemlist[i].m_dSplitQty > 0 && itemlist[i].m_dSplitQty != itemlist[i].m_dQty)
                    {
                        ck = true;
                        break;
                    }
                }
                if (ck) {
                    SplitOrder();

                    m_curPage_TRG = 0;
                    m_curPage_Org = 0;

                    m_order.ChangeAllItemSeleted(false);

                    if (m_order.Items.Count - m_lineIndex_Org < 16 && m_lineIndex_Org > 2)
                    {
                        m_lineIndex_Org -= 3;
                    }

                    DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex_Org, true);
                }
                else { 
                    // Whole-check path with nothing to split. It updates the check records
                    // directly, without SaveOrder, and stops if FN_Chked_UPDATE returns true.
                    if (!isMove)
                    {
                        // Carries the source table's name and code into the update.
                        DineInRepository.Moving moving = default;
                        moving.M_TABNAME = m_tinfo1.tablename;
                        moving.M_TABCODE = m_tinfo1.tablecode;

                        // The non-join update passes the form's ds, and the target check is keyed
                        // as "saledate-check_num".
                        if (DineInRepository.FN_Chked_UPDATE(ds, ChkResult, m_tinfo2.tablecode, (m_tinfo2.saledate + "-" + m_tinfo2.check_num).ToString(), MoveJoin: false, moving))
                        {
                            return;
                        }
                    }
                    else
                    {
                        DineInRepository.Moving joinMoving = default;
                        joinMoving.M_TABNAME = m_tinfo1.tablename;
                        joinMoving.M_TABCODE = m_tinfo1.tablecode;
                        // The join update passes the _ds argument and the literal "1" in place of
                        // a check key.
                        if (DineInRepository.FN_Chked_UPDATE(_ds, ChkResult, m_tinfo2.tablecode, "1", MoveJoin: true, joinMoving))
                        {
                            return;
                        }
                    }
                    // Reached only when the update returned false. The selection is cleared and
                    // the source redrawn so the form stays usable.
                    m_order.ChangeAllItemSeleted(false);
                    DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex_Org, true);
                    return;
                }
            }
            else
            {
                // Partial selection: the same split-and-redraw steps as the preview, but the
                // target panel is not redrawn.
                SplitOrder();

                m_curPage_TRG = 0;
                m_curPage_Org = 0;

                m_order.ChangeAllItemSeleted(false);

                if (m_order.Items.Count - m_lineIndex_Org < 16 && m_lineIndex_Org > 2)
                {
                    m_lineIndex_Org -= 3;
                }

                DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex_Org, true);
            }

            DataTable dtSplitInfo = new DataTable();
            List<OrderID> newOrderID = new List<OrderID>();
            // This runs even when SplitOrder added nothing this call, because SaveOrder looks only
            // at whether m_splitOrder is empty.
            if (!SaveOrder(out newOrderID))
            {
                ShowErrorMsg(clsConfig.getmsg("1240"));
                return;
            }
            else
            {
                if (((PBCheckedButton)chkPrint).Checked)
                {
                    // dtSplitInfo has no columns or rows at this point, so this call prints
                    // nothing. The bills are already printed by OrderRepository.SplitOrder, as
                    // SaveOrder passes it chkPrint.Checked.
                    PrintOrder(dtSplitInfo);
                }
            }

            DialogResult = DialogResult.OK;
            if (!isMove)
            {


                DineInRepository.Moving saveForceCheckCloseData = default;
                saveForceCheckCloseData.M_TABNAME = m_tinfo1.tablename;
                saveForceCheckCloseData.M_TABCODE = m_tinfo1.tablecode;
                ChkResult = new SortedList<string, bool>();
                // ChkResult is replaced with a single entry, the first new order keyed
                // "SaleDate-CheckNo", so only that check is passed to the update. Earlier entries
                // are dropped.
                ChkResult.Add(newOrderID[0].SaleDate + "-" + newOrderID[0].CheckNo, true);

                // The non-join update runs only for the One or Many values tested here. With any
                // other count the method ends after saving.
                if (checkNo == MoveJoinCheckCount.One || Checkno == MoveJoinCheckCount.Many)
                {
                    DineInRepository.FN_Chked_UPDATE(ds, ChkResult, m_tinfo2.tablecode,
                       (m_tinfo2.saledate + "-" + m_tinfo2.check_num).ToString(),
                        MoveJoin: false, saveForceCheckCloseData);
                }
            }
            else
            {
                DineInRepository.Moving saveForceCheckCloseData = default;
                saveForceCheckCloseData.M_TABNAME = m_tinfo1.tablename;
                saveForceCheckCloseData.M_TABCODE = m_tinfo1.tablecode;

                bool forcePayID = false;
                bool forcePayNo = false;
                ChkResult = new SortedList<string, bool>();
                ChkResult.Add(newOrderID[0].SaleDate + "-" + newOrderID[0].CheckNo, true);
                // Charge settings of the target table, tinfo2. If the table has a charge, the user
                // must press OK before the join continues.
                TableChargeType ChargeType = DineInRepository.GetChargeType(m_tinfo2.tablecode);
                double ChargeAmt = DineInRepository.GetChargeAmt(m_tinfo2.tablecode);

                if (ChargeType != TableChargeType.NoCharge)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("",
                    string.Format(clsConfig.getmsg(7481),
                    clsConfig.getmsg(ChargeType), ChargeAmt.ToString(PME_Common.PriceFormat)),
                        MsgBtn.OKCANCEL))
                    {
                        // Any answer other than OK leaves the split saved but skips the check
                        // update.
                        if (f.ShowDialog() != DialogResult.OK)
                            return;
                    }
                }


                // The source table's own charge, looked up by the code copied into
                // saveForceCheckCloseData above.
                TableChargeType ChargeType2 = DineInRepository.GetChargeType(saveForceCheckCloseData.M_TABCODE);
                double ChargeAmt2 = DineInRepository.GetChargeAmt(saveForceCheckCloseData.M_TABCODE);

                if (ChargeType2 != TableChargeType.NoCharge)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("",
                    string.Format(clsConfig.getmsg(7482),
                    clsConfig.getmsg(ChargeType2),
                    ChargeAmt2.ToString(PME_Common.PriceFormat),
                    clsConfig.getmsg(ChargeType)),
                            clsConfig.getmsg(7483), clsConfig.getmsg(7484), clsConfig.getmsg(1100)))
                    {
                        // Three outcomes. OK sets forcePayID. No sets forcePayNo, but only if
                        // security check 703 passes, and otherwise aborts. Cancel aborts. Any
                        // other result falls through with both flags false.
                        var result = f.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            forcePayID = true;
                        }
                        else if (result == DialogResult.No)
                        {
                            if (CLS_COMMON.FN_Security(703))
                            {
                                forcePayNo = true;
                            }
                            else return;
                        }
                        else if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }

                // Join update using _ds, the literal key "any", and the two force flags chosen
                // above.
                DineInRepository.FN_Chked_UPDATE(_ds, ChkResult, m_tinfo2.tablecode,
                   "any",
                   MoveJoin: true, saveForceCheckCloseData, forcePayID, forcePayNo);
            }
        }

        /// <summary>
        /// Builds one new Order from the currently selected items and appends it to m_splitOrder.
        /// The new order copies the source's discount rates, a clone of its surcharge, its tax flag
        /// and its forced-tip settings, so it is priced the same way. With no selection it returns
        /// before adding anything, so m_splitOrder is unchanged.
        /// </summary>
        private void SplitOrder()
        {
            Order o = new Order();

            o.DC_Rate = m_order.DC_Rate;
            o.DC_Rate_Bas = m_order.DC_Rate_Bas;
            o.Surcharge = m_order.Surcharge.Clone();
            o.NoTax = m_order.NoTax;
            o.ForceTipOption = m_order.ForceTipOption;
            o.ForceTipData0 = m_order.ForceTipData0;
            o.ForceTipData1 = m_order.ForceTipData1;

            // This local list hides the selectedItems field of the same name.
            List<Item> selectedItems = m_order.GetSelectedItem(true);

            if (selectedItems.Count <= 0)
            {
                return;
            }

            foreach (var di in selectedItems)
            {
                // A positive split quantity moves only that part. Example: qty 5 with split 2
                // leaves 3 on the source and puts a clone with qty 2 on the new order. If split
                // equals qty, the source line drops to 0 and is removed.
                if (di.m_dSplitQty > 0)
                {
                    di.m_dQty -= di.m_dSplitQty;

                    // The clone is taken after the source qty is reduced and before the split qty
                    // is reset. Its qty is then set explicitly to the moved amount.
                    var ni = di.Clone();
                    ni.m_dQty = di.m_dSplitQty;
                    o.Items.Add(ni);
                    
                    if (di.m_dQty <= 0)
                    {
                        m_order.RemoveItem(di.m_strSNO);
                    }

                    // Resetting the split quantity keeps a later SplitOrder or SaveOrder from
                    // applying the same split twice to the remaining line.
                    di.m_dSplitQty = 0;
                }
                else
                {
                    // With no split quantity, the whole line is moved: it is cloned and removed
                    // from the source in one call.
                    o.Items.Add(m_order.GetCloneItemAndRemove(di.m_strSNO));
                }
            }

            m_splitOrder.Add(o);
        }

        /// <summary>
        /// Save path for the Save button and the close prompt. It saves the pending split orders,
        /// can print the source and target checks, then updates the check records. The form closes
        /// only when FN_Chked_UPDATE returns true.
        /// </summary>
        private void SaveOrderAfterOps()
        {
            if (m_splitOrder.Count == 0)
                return;

            List<OrderID> newOrderID = new List<OrderID>();


            // It saves and rebuilds ChkResult unless the last preview had a selection and the
            // source order is now empty. In that case ChkResult is passed to the update as it
            // already stands, and newOrderID stays empty.
            if (selectedItems.Count <= 0 || m_order.Items.Count != 0)
            {
                // Two-column table of checks to print. Each row is one bill for PrintOrder.
                DataTable dtSplitInfo = new DataTable();
                dtSplitInfo.Columns.Add("SALEDATE");
                dtSplitInfo.Columns.Add("CHECK_NO");
                if (!SaveOrder(out newOrderID))
                {
                    ShowErrorMsg(clsConfig.getmsg("1240"));
                    return;
                }
                else
                {
                    if (((PBCheckedButton)chkPrint).Checked)
                    {
                        // A missing source check number aborts after the save, before any bill is
                        // printed or records updated.
                        if (m_tinfo1.check_num != null)
                        {
                            DataRow dr = dtSplitInfo.NewRow();

                            dr["SALEDATE"] = m_tinfo1.saledate;
                            dr["CHECK_NO"] = m_tinfo1.check_num;

                            dtSplitInfo.Rows.Add(dr);
                        }
                        else
                        {
                            ShowErrorMsg("Error with Check Number for Source Table");
                            return;
                        }
                        // When the target table has no check yet, the first check created by the
                        // split is printed instead.
                        if (m_tinfo2.check_num != null)
                        {
                            DataRow dr = dtSplitInfo.NewRow();

                            dr["SALEDATE"] = m_tinfo2.saledate;
                            dr["CHECK_NO"] = m_tinfo2.check_num;

                            dtSplitInfo.Rows.Add(dr);
                        }
                        else
                        {
                            DataRow dr = dtSplitInfo.NewRow();

                            dr["SALEDATE"] = newOrderID[0].SaleDate;
                            dr["CHECK_NO"] = newOrderID[0].CheckNo;

                            dtSplitInfo.Rows.Add(dr);
                        }

                        PrintOrder(dtSplitInfo);
                        // DialogResult is set to OK only when printing was requested.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            
            if (!isMove)
            {
                DineInRepository.Moving saveForceCheckCloseData = default;
                saveForceCheckCloseData.M_TABNAME = m_tinfo1.tablename;
                saveForceCheckCloseData.M_TABCODE = m_tinfo1.tablecode;
                // Same condition as the save above, so newOrderID[0] is read only on the path
                // where SaveOrder ran.
                if (selectedItems.Count <= 0 || m_order.Items.Count != 0)
                {
                    ChkResult = new SortedList<string, bool>();
                    ChkResult.Add(newOrderID[0].SaleDate + "-" + newOrderID[0].CheckNo, true);
                }

                // Closes the form only when the update reports true. Otherwise the form stays
                // open.
                if (DineInRepository.FN_Chked_UPDATE(ds, ChkResult,
                                                    m_tinfo2.tablecode,
                                                    (m_tinfo2.saledate + "-" + m_tinfo2.check_num).ToString(),
                                                    MoveJoin: false, saveForceCheckCloseData))
                {
                    Close();
                }
            }
            else
            {
                DineInRepository.Moving saveForceCheckCloseData = default;
                saveForceCheckCloseData.M_TABNAME = m_tinfo1.tablename;
                saveForceCheckCloseData.M_TABCODE = m_tinfo1.tablecode;

                bool forcePayID = false;
                bool forcePayNo = false;

                // Same rebuild rule for the join path, keyed on the first new check.
                if (selectedItems.Count <= 0 || m_order.Items.Count != 0) {
                    ChkResult = new SortedList<string, bool>();
                    ChkResult.Add(newOrderID[0].SaleDate + "-" + newOrderID[0].CheckNo, true);
                }

                // Same two charge prompts as ItemMoveJoinToCheck: the target table's charge needs
                // OK, and the source table's charge picks the force flags or aborts.
                TableChargeType ChargeType = DineInRepository.GetChargeType(m_tinfo2.tablecode);
                double ChargeAmt = DineInRepository.GetChargeAmt(m_tinfo2.tablecode);

                if (ChargeType != TableChargeType.NoCharge)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("",
                        string.Format(clsConfig.getmsg(7481),
                        clsConfig.getmsg(ChargeType),
                        ChargeAmt.ToString(PME_Common.PriceFormat)),
                        MsgBtn.OKCANCEL))
                    {
                        if (f.ShowDialog() != DialogResult.OK)
                            return;
                    }
                }


                TableChargeType ChargeType2 = DineInRepository.GetChargeType(saveForceCheckCloseData.M_TABCODE);
                double ChargeAmt2 = DineInRepository.GetChargeAmt(saveForceCheckCloseData.M_TABCODE);

                if (ChargeType2 != TableChargeType.NoCharge)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("",
                        string.Format(clsConfig.getmsg(7482),
                        clsConfig.getmsg(ChargeType2),
                        ChargeAmt2.ToString(PME_Common.PriceFormat),
                        clsConfig.getmsg(ChargeType)),
                            clsConfig.getmsg(7483), clsConfig.getmsg(7484), clsConfig.getmsg(1100)))
                    {
                        var result = f.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            forcePayID = true;
                        }
                        else if (result == DialogResult.No)
                        {
                            if (CLS_COMMON.FN_Security(703))
                            {
                                forcePayNo = true;
                            }
                            else return;
                        }
                        else if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }


                // Unlike ItemMoveJoinToCheck, the join update here passes the form's ds and the
                // key "1".
                if (DineInRepository.FN_Chked_UPDATE(ds, ChkResult,
                                                    m_tinfo2.tablecode,
                                                    "1", MoveJoin: true,
                                                    saveForceCheckCloseData, forcePayID, forcePayNo))
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Sends the remaining source lines and every pending split order to
        /// OrderRepository.SplitOrder in one call and returns the ids of the checks it creates.
        /// With no pending splits it returns true with an empty list.
        /// </summary>
        private bool SaveOrder(out List<OrderID> newOrderID)
        {
            newOrderID = new List<OrderID>();
            if (m_splitOrder.Count == 0)
                return true;

            string TABCODE = m_tinfo1.tablecode;
            string SALEDATE = m_tinfo1.saledate;
            string CHECK_NO = m_tinfo1.check_num;

            // Snapshot of what stays on the source check after the moves, as serial no, line no,
            // qty and price.
            List<SplitItem> lSrcItem = m_order.Items.Select(x => new SplitItem(x.m_strSNO, x.m_strLNO, x.m_dQty, x.m_dPrice)).ToList();


            // One array per split order. Each line uses its split quantity if that is nonzero,
            // else its full quantity. Example: a clone with qty 2 and split 0 is sent as 2.
            List<SplitItem[]> lTrgItems = m_splitOrder
                .Select(x => x.Items.Select(y =>
                    new SplitItem(y.m_strSNO, y.m_strLNO, y.m_dSplitQty == 0 ? y.m_dQty : y.m_dSplitQty, y.m_dPrice)
                    ).ToArray()
                ).ToList();

             // The print flag is passed in, so the repository call handles printing of the split
             // bills. TargetBillsAmount and false are passed through unchanged.
             newOrderID = OrderRepository.SplitOrder(TABCODE, SALEDATE, CHECK_NO, lSrcItem, lTrgItems,
                clsUtil.getposid(), clsUtil.getempno(), ((PBCheckedButton)chkPrint).Checked, TargetBillsAmount, false).ToList();
            return true;
        }

        /// <summary>
        /// Prints one bill per row, using the SALEDATE and CHECK_NO columns. A null table prints
        /// nothing, and so does a table with no rows.
        /// </summary>
        private void PrintOrder(DataTable _dtSplitInfo)
        {
            if (_dtSplitInfo == null) return;

            foreach (DataRow row in _dtSplitInfo.Rows)
            {
                // A fresh list for each row keeps one bill's lines out of the next printout.
                ArrayList printArray = new ArrayList();
                clsOrdCommon.MakeOrderBill(row["SALEDATE"].ToString(), row["CHECK_NO"].ToString(), printArray, 0);
                clsOrdCommon.Printout(printArray);
            }
        }

        /// <summary>
        /// If splits are pending, asks whether to save them first. OK runs SaveOrderAfterOps, which
        /// may leave the form open if the update fails. Any other answer closes and drops the
        /// pending splits.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (m_splitOrder.Count > 0)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(
                    clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        SaveOrderAfterOps();
                    }
                    else
                    {
                        Close();
                    }
                }
            }
            else
            {
                Close();
            }

        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            SaveOrderAfterOps();
        }

        /// <summary>
        /// Scrolls the source panel up 3 rows. The index &gt; 2 test stops it from going below 0
        /// when it moves in steps of 3.
        /// </summary>
        private void btnUpOrg_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_lineIndex_Org > 2)
            {
                m_lineIndex_Org -= 3;
                DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex_Org, true);
            }
        }

        private void btnDownOrg_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls down only while more than 18 rows remain past the index. Example: 25 items
            // at index 6 gives 19, so the index becomes 9; then 16 stops further scrolling.
            if (m_order.Items.Count - m_lineIndex_Org > 18)
            {
                m_lineIndex_Org += 3;
                DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex_Org, true);
            }
        }

        /// <summary>
        /// Same scrolling for the target panel over m_order2. Its final draw flag is false, unlike
        /// the source panel's true.
        /// </summary>
        private void btnUpTRG_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_lineIndex_TRG > 2)
            {
                m_lineIndex_TRG -= 3;
                DrawOrder(m_order2, posFlowLayoutPanel2, m_curPage_TRG, m_pagePerItem_TRG, m_lineIndex_TRG, false);
            }
        }

        private void btnDownTRG_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_order2.Items.Count - m_lineIndex_TRG > 18)
            {
                m_lineIndex_TRG += 3;
                DrawOrder(m_order2, posFlowLayoutPanel2, m_curPage_TRG, m_pagePerItem_TRG, m_lineIndex_TRG, false);
            }
        }

        /// <summary>
        /// Frees the designer components container before the base form disposes, and only when
        /// disposing is true.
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
