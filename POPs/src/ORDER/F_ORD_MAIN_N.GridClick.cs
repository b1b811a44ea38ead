/*
 * Turns a click on the order grid into an edit of the clicked order line. A click on the header
 * row only switches the grid and its panel between a tall and a short layout. Any other click
 * first finds the parent line (LNO "0") with the clicked row's SNO. It stops if that line has zero
 * quantity, if another row cancels it, or if the clicked row's quantity is negative. A right click
 * removes a discount, opens the kitchen memo, or starts a void edit; a left click picks a
 * quantity, combo/modifier, discount or price edit from the selected column. Each completed edit
 * writes the grid cells, appends a change letter to the DD cell, then calls ReCalcOrderValue and
 * usually DisplayCDP.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GoogleDriveAPI;
using ZENMETOR.Util;
using Microsoft.Win32;
using Models;
using Models.CSharp;
using Models.Enum;
using DorteRel.Helper;
using POPs.UTIL;
using GeneralCertify;
using DorteRel.Common;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
    {

      /// <summary>
      /// A null e is accepted: a fixed point is hit-tested instead of the mouse position, and
      /// because the right-button test needs a non-null e, such calls always go to the left-click
      /// column handling.
      /// </summary>
      private void grdDatas_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            HitTestInfo hti;
        // With no mouse event, the point (100, 20) is hit-tested, so the result depends on which
        // row is drawn there.
        if (e == null)
                hti = grdDatas.HitTest(100, 20);
            else
                hti = grdDatas.HitTest(e.X, e.Y);

            // Computed before the header check, with a bounds test so the indexer is never given a
            // header or out-of-range row. The quantity edit uses it later: a line whose DD cell is
            // still blank skips the security right 205 check on an order that already has a sale
            // date and check number.
            bool ddEmpty = hti.Row >= 0 && hti.Row < grdDatas.Rows.Count && string.IsNullOrWhiteSpace(grdDatas.Rows[hti.Row]["DD"]?.ToString());
            // Row 0 is the header. Clicks there, or outside the rows (hit row -1), toggle the
            // layout and never reach the editing code.
            if (hti.Row < 1)
            {
                // boolCurrentGrid false means the short layout is showing. Switching to the tall
                // layout also unchecks pbImgCheckedButton2.
                if (!boolCurrentGrid)
                {
                    pbsLinePanel1.Height = 488;
                    grdDatas.Height = 445;
                    boolCurrentGrid = true;
                    pbImgCheckedButton2.Checked = false;
                }
                else
                {
                    // The short layout depends on the input mode. Barcode mode uses 312/307, and
                    // every other mode uses 235 for the panel and 230 for the grid.
                    if (PME_Common.CurrentMode == ModeTypeEnum.BarCode)
                    {
                        pbsLinePanel1.Height = 312;
                        grdDatas.Height = 307;
                    }
                    else
                    {
                        pbsLinePanel1.Height = 235;
                        grdDatas.Height = 235 - 5;
                    }
                    boolCurrentGrid = false;
                }

                // A layout toggle never edits a line, so the handler ends here.
                return;
            }

            // If they SELECTED the PRINTED Item. (Select the most recent one)
            int selidx = -1;
            // Child rows such as modifiers share their parent's SNO but have LNO above 0. For
            // example, a click on the row with SNO 3 and LNO 2 leaves selidx at the row with SNO 3
            // and LNO 0. The SNO is turned into a string with + "" because FindRows compares it as
            // text.
            foreach (Row findrow in grdDatas.FindRows("SNO", grdDatas.Rows[hti.Row]["SNO"] + ""))
            {
                if (Convert.ToString(findrow["LNO"]) == "0") { selidx = findrow.Index; break; }
            }
            // The parent line's quantity decides this, not the clicked row's. A child of a
            // zero-quantity line is therefore also ignored.
            if (ZENMETOR.Util.clsUtil.str2float(grdDatas.Rows[selidx]["QTY"]) == 0) return;

            // If any row holds this SNO in its CANCEL_SNO cell, the line is treated as cancelled
            // and nothing on it can be edited.
            if (grdDatas.Rows.OfType<Row>().Any(m => m["CANCEL_SNO"]?.ToString() == grdDatas.Rows[hti.Row]["SNO"]?.ToString())) return;

            // Rows with a negative quantity are left alone here.
            if (ZENMETOR.Util.clsUtil.str2float(grdDatas.Rows[hti.Row]["QTY"]) < 0) return;

            // Parent lines are shown green and italic while a dialog is open. The final step of
            // the handler sets the style back to null, but only on paths that do not return
            // earlier.
            if (ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["LNO"]) == 0)
            {
                CellStyle selstyle = grdDatas.Styles.Add("SelectedStyle");
                selstyle.Font = new Font(this.Font, FontStyle.Italic);
                selstyle.ForeColor = Color.Green;
                grdDatas.Rows[hti.Row].Style = selstyle;
            }

            // Right-button handling needs a real mouse event, so a call with null e always falls
            // through to the column-based edits.
            if (e != null && e.Button == MouseButtons.Right)
            {
                // Discount removal
                if (ZENMETOR.Util.clsUtil.str2float(grdDatas.Rows[hti.Row]["PRICE"]) < 0)
                {
                    // Asks for confirmation first. Cancelling leaves the discount as it is and
                    // continues to the end of the handler.
                    using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1358"), MsgBtn.OKCancel))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The parent line is looked up again because the discount cells live
                            // on the LNO "0" row, not on the clicked negative-price row.
                            selidx = -1;
                            foreach (Row findrow in grdDatas.FindRows("SNO", grdDatas.Rows[hti.Row]["SNO"] + ""))
                            {
                                if (Convert.ToString(findrow["LNO"]) == "0") { selidx = findrow.Index; break; }
                            }
                            grdDatas.Rows[selidx]["DC_BAS"] = "";
                            grdDatas.Rows[selidx]["DC_AMT"] = 0;
                            // DD collects change letters. A null cell becomes an empty string, and
                            // any other value gets "U" appended, so "*" becomes "*U".
                            if (grdDatas.Rows[selidx]["DD"] == null)
                            {
                                grdDatas.Rows[selidx]["DD"] = "";
                            }
                            else grdDatas.Rows[selidx]["DD"] = (grdDatas.Rows[selidx]["DD"]?.ToString()) + "U";

                            // Totals are recalculated before DisplayCDP so that it shows the
                            // amounts without the discount.
                            ReCalcOrderValue();
                            DisplayCDP();
                            return;
                        }
                    }
                }
                else if (grdDatas.Rows[hti.Row].Node.Key != null && grdDatas.Rows[hti.Row].Node.Key.ToString() == "Models.KitchenMemo.KitchenMemos")
                {
                    // Rows whose node key is the kitchen memo type name open the kitchen memo
                    // handler instead of a void edit.
                    btnKitchenMemo_Click(null, null);
                }
                else
                {
                    // Void Edit
                    if (string.IsNullOrEmpty(grdDatas.Rows[hti.Row]["SUBPROCESS"]?.ToString())) return;
                    // 확장 메뉴에서만 확인
                    if (ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["LNO"]?.ToString()) > 0)
                    {
                        // A child row whose SUBPROCESS contains "X" or "M" belongs to a combo. It
                        // gets a message and is never voided on its own.
                        if (grdDatas.Rows[hti.Row]["SUBPROCESS"]?.ToString().Contains("X") == true || grdDatas.Rows[hti.Row]["SUBPROCESS"]?.ToString().Contains("M") == true)
                        {
                            ZENMETOR.Util.F_BAS_MESSAGE frm =
                                new ZENMETOR.Util.F_BAS_MESSAGE("", "Combo Menu cannot be modified.");
                            frm.ShowDialog();
                            return;
                        }
                    }

                    // The quantity is read as an integer. A zero result stops the void edit.
                    if (ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["QTY"]?.ToString()) == 0) return;

                    // The void edit is keyed by the line's SNO, so it covers the parent and all of
                    // its child rows.
                    int sno = ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["SNO"]?.ToString());
                    ProcessFunction_VoidEdit(sno);
                }
            }
            else
            {
                // Qty Edit -----------------------------------------------------
                if (grdDatas.ColSel == grdDatas.Cols["QTY"].Index)
                {
                    // Only parent lines can change quantity. The check compares text, so a null
                    // LNO also returns.
                    if (grdDatas.Rows[hti.Row]["LNO"]?.ToString() != "0") return;

                    // Free items keep their quantity.
                    if (grdDatas.Rows[hti.Row]["IsFree"]?.ToString().ToLower() == "true") { return; }
                    // 프로모션……
                    if (!string.IsNullOrEmpty(grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()))
                    {
                        // A promotion line is locked when BuyCount is above 0 and either QTY
                        // equals PromoApplied or PromoApplied equals BuyCount. For example,
                        // BuyCount 2 with PromoApplied "2" blocks the edit.
                        if ((ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["BuyCount"]?.ToString()) > 0))
                        {
                            if ((grdDatas.Rows[hti.Row]["QTY"]?.ToString() == grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()) || (grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()) == grdDatas.Rows[hti.Row]["BuyCount"]?.ToString()) return;
                        }
                    }
                    // With no quantity cell value there is nothing to base the keypad or weight
                    // on.
                    if (grdDatas.Rows[hti.Row]["QTY"] == null)
                    {
                        return;
                    }

                    // This searches the CANCEL_SNO column from row 1 for this SNO. Any hit means a
                    // cancelling row exists and the quantity stays fixed.
                    int i = grdDatas.FindRow(grdDatas.Rows[hti.Row]["SNO"], 1, grdDatas.Cols.IndexOf("CANCEL_SNO"), false);
                    if (i > 0) return;
                    // The security check only applies when m_tinfo has both a sale date and a
                    // check number and this line's DD cell already holds something.
                    if (!string.IsNullOrEmpty(m_tinfo.saledate) && !string.IsNullOrEmpty(m_tinfo.check_num))
                        if (!ddEmpty && !CLS_COMMON.FN_Security(205)) return;
                    // A line marked DisableInvDeduction keeps its quantity.
                    if (clsUtil.str2Bool(grdDatas.Rows[hti.Row]["DisableInvDeduction"]?.ToString())) return;
                    // Weighed items (WEIGHT "1" on the parent line) are entered through the weight
                    // dialog instead of the numeric keypad.
                    if (grdDatas.Rows[selidx]["WEIGHT"] != null && grdDatas.Rows[selidx]["WEIGHT"].ToString() == "1")
                    {
                        // The unit code comes from the menu table row with the same ITEM_CODE. It
                        // is null when no row matches or the cell is empty.
                        string unitname = M_mnuItem.Rows.OfType<DataRow>().Where(m => m["ITEM_CODE"]?.ToString() == grdDatas.Rows[selidx]["ITEM_CODE"]?.ToString()).Select(m => m["UnitCode"]?.ToString()).FirstOrDefault();
                        // The weight list opens 44 pixels below the form's top-left corner. A null
                        // bText means nothing was chosen, and the edit stops.
                        ZENMETOR.Util.F_BAS_SEL.BAS_SEL selweight = this.cmm.Weight_List(grdDatas.Rows[selidx]["ITEM_CODE"]?.ToString(), this.Location.X, this.Location.Y + 44);
                        if (selweight.bText == null) return;
                        F_WEIGHT frm = null;
                        // ORGPRICED is parsed through str2float and then converted back to a
                        // float, so a blank cell gives 0.
                        float befprice = float.Parse(ZENMETOR.Util.clsUtil.str2float(grdDatas.Rows[selidx]["ORGPRICED"]?.ToString()).ToString());
                        string befqty = ZENMETOR.Util.clsUtil.str2float(grdDatas.Rows[selidx]["QTY"]?.ToString()).ToString();
                        // Without a unit code the dialog gets the chosen weight entry; with one it
                        // gets the unit name instead.
                        if (string.IsNullOrEmpty(unitname))
                            frm = new F_WEIGHT(grdDatas.Rows[selidx]["NAME1"]?.ToString(), befprice, selweight,
                                grdDatas.Rows[selidx]["ITEM_CODE"]?.ToString(), befqty);
                        else
                            frm = new F_WEIGHT(grdDatas.Rows[selidx]["NAME1"]?.ToString(), befprice, unitname,
                                grdDatas.Rows[selidx]["ITEM_CODE"]?.ToString(), befqty);
                        if (frm == null)
                            frm = new F_WEIGHT(grdDatas.Rows[selidx]["NAME1"]?.ToString(), befprice, selweight,
                                grdDatas.Rows[selidx]["ITEM_CODE"]?.ToString(), befqty);
                        using (frm)
                        {
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The menu button whose ITEMDATA tag has this item code, if any,
                                // has its quantity changed by the same amount as the line.
                                PMenuButton pmf = tlpMenu.Controls.OfType<PMenuButton>().Where(m => m.Tag != null && m.Tag.GetType() == typeof(ITEMDATA) && ((ITEMDATA)m.Tag).itemcode == grdDatas.Rows[hti.Row]["ITEM_CODE"]?.ToString()).FirstOrDefault();
                                double aqty = ZENMETOR.Util.clsUtil.str2float(grdDatas.Rows[hti.Row]["QTY"]?.ToString());
                                double nqty = ZENMETOR.Util.clsUtil.str2float(frm.GetResult());

                                // A result of 0 or less, or one that cannot be parsed, leaves the
                                // line unchanged, although the dialog returned OK.
                                if (nqty > 0)
                                {
                                    // Only the difference is passed on. A line going from 1.5 to
                                    // 2.0 calls UpdateItemQty with +0.5.
                                    var changeqty = nqty - aqty;
                                    if (pmf != null && pmf.Tag != null)
                                    {
                                        var oitem = (ITEMDATA)pmf.Tag;
                                        UpdateItemQty(pmf, oitem, changeqty);
                                    }

                                    if (frm.GetResult() == "0")
                                    {
                                        nqty = 1.0d;
                                    }
                                    // The dialog's result is stored as text, formatted with the
                                    // unit's number format from GetUnitFormat.
                                    grdDatas.Rows[hti.Row]["QTY"] = ZENMETOR.Util.clsUtil.str2float(frm.GetResult()).ToString(Util.GetUnitFormat(unitname));
                                    // A quantity change appends "Q" to DD. A null DD becomes an
                                    // empty string and gets no letter.
                                    if (grdDatas.Rows[hti.Row]["DD"] == null)
                                    {
                                        grdDatas.Rows[hti.Row]["DD"] = "";
                                    }
                                    else grdDatas.Rows[hti.Row]["DD"] = (grdDatas.Rows[hti.Row]["DD"]?.ToString()) + "Q";

                                    // The new quantity is in the grid before totals and the
                                    // customer display are refreshed.
                                    ReCalcOrderValue();
                                    DisplayCDP();
                                }
                            }
                            else return;
                        }
                    }
                    else
                    {
                        // Qty edit
                        BASQTY kbnqty = ((grdDatas.Rows[hti.Row]["QTY"]).ToString().Contains(".") ? BASQTY.FLOAT2 : BASQTY.INTEGER);
                        // The keypad type follows the current quantity's text. "1.50" opens a
                        // two-decimal keypad, and "2" opens an integer keypad.
                        using (F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("1344"), clsConfig.getmsg("5273"), kbnqty, 0, 2000))
                        {
                            // Cancelling, or entering a value that parses to 0 or less, changes
                            // nothing.
                            if (frm.ShowDialog() == DialogResult.OK && clsUtil.str2float(frm.Result) > 0)
                            {
                                string unitname = "";
                                bool weightchk = false;
                                // QtyChanged stays true while the new quantity is applied. It is
                                // reset after the dialog is disposed.
                                QtyChanged = true;
                                // Same menu-button lookup as in the weight path. Without a
                                // matching button, the unit and weight flags stay empty and only
                                // the grid is changed.
                                PMenuButton pmf = tlpMenu.Controls.OfType<PMenuButton>().Where(m => m.Tag != null && m.Tag.GetType() == typeof(ITEMDATA) && ((ITEMDATA)m.Tag).itemcode == grdDatas.Rows[hti.Row]["ITEM_CODE"]?.ToString()).FirstOrDefault();
                                if (pmf != null && pmf.Tag != null)
                                {
                                    var oitem = (ITEMDATA)pmf.Tag;
                                    double? dutystockqty = null;
                                    // These checks use the grid's current row, grdDatas.Row, not
                                    // the hit-tested row. If its first child carries a SizeCode
                                    // and size data, that size's QtyConsume becomes a multiplier
                                    // for stock.
                                    if (grdDatas.Rows[grdDatas.Row].Node != null && grdDatas.Rows[grdDatas.Row].Node.Children > 0)
                                    {
                                        Row r = grdDatas.Rows[grdDatas.Row];
                                        Node noded = r.Node.GetNode(NodeTypeEnum.FirstChild);
                                        if (!string.IsNullOrEmpty(noded.Row["SizeCode"]?.ToString()) && noded.Key != null)
                                        {
                                            // Any failure while casting the node key or size data
                                            // is swallowed, and the multiplier stays null, which
                                            // counts as 1.
                                            try
                                            {
                                                Grd_UserData sizekey = (Grd_UserData)noded.Key;
                                                if (sizekey.SizeData != null)
                                                    dutystockqty = ((Models.ItemSize)sizekey.SizeData).QtyConsume;
                                            }
                                            catch { }
                                        }
                                    }
                                    
                                    // Both quantities are scaled by QtyConsume before the
                                    // difference is taken. With QtyConsume 0.5, going from 2 to 4
                                    // gives 1 and 2, so the stock change is +1.
                                    double aqty = clsUtil.str2float(grdDatas.Rows[hti.Row]["QTY"]?.ToString())* (dutystockqty!=null?dutystockqty.Value:1);
                                    double nqty = clsUtil.str2float(frm.Result) * (dutystockqty != null ? dutystockqty.Value:1);
                                    if (nqty > 0)
                                    {
                                        // The staff meal limit is only checked when the row holds
                                        // a StaffMeal object and codevals("CF146", 14) is "1".
                                        if (grdDatas.Rows[grdDatas.Row]["StaffMeal"] != null && grdDatas.Rows[grdDatas.Row]["StaffMeal"].GetType() == typeof(StaffMeal) && clsConfig.codevals("CF146", 14).ToString() == "1")
                                        {
                                            StaffMeal sm = (StaffMeal)grdDatas.Rows[grdDatas.Row]["StaffMeal"];
                                            ITEMDATA itemcd = new ITEMDATA();
                                            itemcd.itemcode = grdDatas.Rows[grdDatas.Row]["ITEM_CODE"]?.ToString();
                                            // The limit check uses the item's original price, not
                                            // the price currently on the line.
                                            itemcd.price = float.Parse(PME_Common.GetItemOrgPrice(itemcd.itemcode, m_strProcess));
                                            // If CheckEmployeeMeal rejects the new quantity,
                                            // message 6298 is shown and no quantity is written.
                                            if (!CheckEmployeeMeal(sm.EmpCode, ref itemcd, nqty))
                                            {
                                                PME_Common.ShowMessageDialog(6298);
                                                return;
                                            }
                                        }

                                        // The unit code and weight flag from the button's item
                                        // decide below how the quantity text is formatted.
                                        unitname = oitem.UnitCode;
                                        weightchk = oitem.weightchk;
                                        var changeqty = nqty - aqty;
                                        // Stock on the menu button is adjusted before the grid
                                        // cell is written.
                                        UpdateItemQty(pmf, oitem, changeqty);
                                    }
                                }


                                if (frm.Result == "0")
                                {
                                    frm.Result = "1";
                                }
                                // Items with a unit code or the weight flag get formatted text.
                                // Other items store exactly what was typed on the keypad.
                                if ((!string.IsNullOrWhiteSpace(unitname)) | weightchk)
                                {
                                    grdDatas.Rows[hti.Row]["QTY"] = ZENMETOR.Util.clsUtil.str2float(frm.Result).ToString(Util.GetUnitFormat(unitname));
                                }
                                else
                                {
                                    grdDatas.Rows[hti.Row]["QTY"] = frm.Result;
                                }

                                // "Q" marks a quantity change in DD, as in the weight path.
                                if (grdDatas.Rows[hti.Row]["DD"] == null)
                                {
                                    grdDatas.Rows[hti.Row]["DD"] = "";
                                }
                                else
                                    grdDatas.Rows[hti.Row]["DD"] = (grdDatas.Rows[hti.Row]["DD"]?.ToString()) + "Q";


                                // Recalculation runs only after an accepted quantity. A cancelled
                                // keypad skips it.
                                ReCalcOrderValue();
                                DisplayCDP();
                            }
                        }
                        // Runs after the keypad closes on every path that does not return early,
                        // including a cancelled keypad.
                        QtyChanged = false;
                    }
                }
                else if (grdDatas.ColSel == 8)
                {
                    // Column index 8 edits the line's options. The free and promotion locks are
                    // the same as for quantity.
                    if (grdDatas.Rows[hti.Row]["IsFree"]?.ToString().ToLower() == "true") { return; }
                    if (!string.IsNullOrEmpty(grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()))
                    {
                        if ((ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["BuyCount"]?.ToString()) > 0))
                        {
                            if ((grdDatas.Rows[hti.Row]["QTY"]?.ToString() == grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()) || (grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()) == grdDatas.Rows[hti.Row]["BuyCount"]?.ToString()) return;
                        }
                    }
                    if (grdDatas.Rows[hti.Row]["QTY"] == null)
                    {
                        return;
                    }

                    // Rows without a SUBPROCESS value cannot be given modifiers.
                    if (grdDatas.Rows[hti.Row]["SUBPROCESS"] == null)
                    {
                        return;
                    }

                    // 확장 메뉴에서만 확인
                    if (ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["LNO"]?.ToString()) > 0)
                    {
                        // A combo child row reopens the set dialog and replaces the whole combo
                        // line instead of editing this one row.
                        if (grdDatas.Rows[hti.Row]["SUBPROCESS"]?.ToString().Contains("X") == true || grdDatas.Rows[hti.Row]["SUBPROCESS"]?.ToString().Contains("M") == true)
                        {
                            // PITEM_CODE is the parent item's code. It is used both for the menu
                            // lookup and for the set dialog.
                            var chkitem = grdDatas.Rows[hti.Row]["PITEM_CODE"].ToString();
                            var chkitemname = grdDatas.Rows[hti.Row]["NAME1"].ToString();
                            ITEMDATA ti = new ITEMDATA();

                            // This SNO belongs to the existing combo line. It is voided once the
                            // replacement has been added.
                            int oi = ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["SNO"]?.ToString());

                            // when need to pass gui setting of addItemToGrid
                            BaseAddItemToGridSettings pstGUISettingForOrdKitchenCall = null;

                            bool modified = false;
                            // The filter is built from the item code. If several menu rows match,
                            // the last one wins; if none match, ti stays a fresh ITEMDATA.
                            foreach (DataRow dr in M_mnuItem.Select("ITEM_CODE = '" + chkitem + "'"))
                            {
                                ti = MakeItemData(dr, sender, pstGUISettingForOrdKitchenCall);
                            }
                            SortedList subprocesses = new SortedList();
                            // The dialog fills subprocesses through the ref argument, and
                            // PassItemsToEdit gives it the current contents of the line with SNO
                            // oi.
                            using (F_ORD_SET_N frm = new F_ORD_SET_N(chkitem, m_strProcess, chkitemname, ref subprocesses, m_strPosMenuLangNumber))
                            {
                                frm.SetServiceProvider(ServiceProviderCode);
                                frm.PassItemsToEdit(grdDatas, oi, chkitem);

                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    modified = true;

                                }

                            }

                            // The new line is added and priced before the old one is voided. Both
                            // exist together until ProcessFunction_VoidEdit runs.
                            if (modified == true)
                            {
                                // A non-weighed item with no quantity takes m_preselqty if it is
                                // set, otherwise 1.
                                if (ti.weightchk == false && ti.qty == null)
                                {
                                    if (m_preselqty != 0)
                                        ti.qty = m_preselqty.ToString();
                                    else
                                        ti.qty = "1";
                                }
                                // The new parent row is created first, and the chosen sub-items
                                // are then added as children of its node.
                                Row aftrow = AddRow(ti, ti.subprocess.ToString());
                                AddChilds(aftrow.Node, subprocesses, ti.subprocess, null, ti.tag);

                                OrdMainHelper.CalcPrice(aftrow, pstGUISettingForOrdKitchenCall);

                                // modifier에서 voided를 선택했을 경우 지우기
                                ProcessFunction_VoidEdit(oi);
                            }
                            // Totals are recalculated even when the set dialog was cancelled. This
                            // path never calls DisplayCDP.
                            ReCalcOrderValue();
                            return;
                        }
                    }

                    // Ordinary rows go to the general modifier processing.
                    ProcessFunction_Modifier(true);
                    // When a child row's DD cell contains "M" after the modifier step, its parent
                    // line is also marked "M", so the change shows on the line itself.
                    if (ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["LNO"].ToString()) > 0 && grdDatas.Rows[hti.Row]["DD"]?.ToString().Contains("M") == true)
                    {
                        selidx = -1;
                        foreach (Row findrow in grdDatas.FindRows("SNO", grdDatas.Rows[hti.Row]["SNO"] + ""))
                        {
                            if (Convert.ToString(findrow["LNO"]) == "0") { selidx = findrow.Index; break; }
                        }
                        if (grdDatas.Rows[selidx]["DD"] == null)
                        {
                            grdDatas.Rows[selidx]["DD"] = "";
                        }
                        else grdDatas.Rows[selidx]["DD"] = (grdDatas.Rows[selidx]["DD"]?.ToString()) + "M";
                    }
                    // Recalculation follows every modifier edit, whether or not anything changed.
                    ReCalcOrderValue();
                }
                else if (grdDatas.ColSel == 9)
                {
                    // Column index 9 applies a discount. Free items and items not marked
                    // DISCOUNTCHK are refused.
                    if (grdDatas.Rows[hti.Row]["IsFree"]?.ToString().ToLower() == "true") { return; }
                    // A missing or non-true DISCOUNTCHK counts as non-discountable.
                    if (!(grdDatas.Rows[hti.Row]["DISCOUNTCHK"]?.ToString().ToBool() ?? false))
                    {
                        PME_Common.ShowMessageDialog("NONDISCOUNTABLEITEM");
                        return;
                    }
                    if (!string.IsNullOrEmpty(grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()))
                    {
                        if ((ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["BuyCount"]?.ToString()) > 0))
                        {
                            if ((grdDatas.Rows[hti.Row]["QTY"]?.ToString() == grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()) || (grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()) == grdDatas.Rows[hti.Row]["BuyCount"]?.ToString()) return;
                        }
                    }
                    // 확장 메뉴에서만 확인
                    if (ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["LNO"]?.ToString()) > 0)
                    {
                        if (grdDatas.Rows[hti.Row]["SUBPROCESS"]?.ToString().Contains("X") == true || grdDatas.Rows[hti.Row]["SUBPROCESS"]?.ToString().Contains("M") == true)
                        {
                            ZENMETOR.Util.F_BAS_MESSAGE frm =
                                new ZENMETOR.Util.F_BAS_MESSAGE("", "Combo Menu cannot be modified.");
                            frm.ShowDialog();
                            return;
                        }
                    }
                    if (grdDatas.Rows[hti.Row]["QTY"] == null)
                    {
                        return;
                    }
                    // Prepaid orders can stop the discount here, depending on the result of
                    // CheckPrepayed.
                    if (!CheckPrepayed())
                    {
                        return;
                    }
                    // Discounts need security right 204. Without it nothing happens and no message
                    // appears here.
                    if (CLS_COMMON.FN_Security(204))
                    {
                        string sSql;
                        // Lists visible discount codes. CODE joins BASH_CODE with BASD_CODE, so
                        // "DC" and 5 give "DC5". A missing FILED2 amount is returned as '0'.
                        sSql = "select NAME,BASH_CODE+CONVERT(varchar(4),BASD_CODE) as CODE, ISNULL(FILED2, '0') AS DCAMT" +
                               " from BAS_D where BASH_CODE='DC' and hide = '0'";

                        using (F_SELMOD_N frm = new F_SELMOD_N(sSql, (ArrayList)null, m_tinfo))
                        {
                            frm.SetBounds(this.Location.X, this.Location.Y, 0, 0, BoundsSpecified.Location);
                            frm.ShowDialog();
                            if (frm.GetResult() != null)
                            {

                                // The code uses index 1 of the result as the discount code and
                                // index 2 as its amount.
                                string[] modcodes = (string[])frm.GetResult();
                                // DC금액이 매출상품보다 클 경우 처리
                                double qty1 = ZENMETOR.Util.clsUtil.str2float((grdDatas.Rows[hti.Row]["ORGPRICE"]).ToString()) + ZENMETOR.Util.clsUtil.str2float((grdDatas.Rows[hti.Row]["SPRICE"]).ToString()) + ZENMETOR.Util.clsUtil.str2float((grdDatas.Rows[hti.Row]["MPRICE"]).ToString());
                                // A fixed amount larger than the line's price is rejected. The
                                // price is the sum of ORGPRICE, SPRICE and MPRICE, so 5 + 1 + 0.5
                                // = 6.5 fails against an amount of 10. DC998 and zero amounts are
                                // not checked.
                                if (modcodes[1].Equals("DC998") == false && ZENMETOR.Util.clsUtil.str2float(modcodes[2]) != 0 && qty1 < ZENMETOR.Util.clsUtil.str2float(modcodes[2]))
                                {
                                    using (ZENMETOR.Util.F_BAS_MESSAGE frm1 = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1627")))
                                    {
                                        frm1.ShowDialog();
                                    }
                                    // A rejected discount also clears any discount already on the
                                    // line, marks DD with "U" and drops the authorising employee.
                                    grdDatas.Rows[hti.Row]["DC_BAS"] = "";
                                    grdDatas.Rows[hti.Row]["DC_AMT"] = 0;
                                    if (grdDatas.Rows[hti.Row]["DD"] == null)
                                    {
                                        grdDatas.Rows[hti.Row]["DD"] = "";
                                    }
                                    else
                                        grdDatas.Rows[hti.Row]["DD"] = (grdDatas.Rows[hti.Row]["DD"]?.ToString()) + "U";

                                    grdDatas.Rows[hti.Row]["DC_Auth"] = null;
                                    ReCalcOrderValue();
                                    DisplayCDP();
                                    return;
                                }

                                // DC998 stores the entered amount in ManualDC, and DC999 stores it
                                // in DC_AMT. Any other code only sets DC_BAS, and its amount comes
                                // from elsewhere.
                                grdDatas.Rows[hti.Row]["DC_BAS"] = (modcodes[1]).Trim();
                                if ((modcodes[1]).Trim().ToString().Equals("DC998"))
                                {
                                    grdDatas.Rows[hti.Row]["ManualDC"] = (modcodes[2]).Trim();
                                }
                                else if ((modcodes[1]).Trim().ToString().Equals("DC999"))
                                {
                                    grdDatas.Rows[hti.Row]["DC_AMT"] = clsUtil.str2float(modcodes[2]);
                                }
                                // Unlike the other edits, a discount appends "U" only when DD
                                // already contains "*". Otherwise DD is left as it is.
                                if (grdDatas.Rows[hti.Row]["DD"] == null)
                                {
                                    grdDatas.Rows[hti.Row]["DD"] = "";
                                }
                                else if (grdDatas.Rows[hti.Row]["DD"].ToString().IndexOf("*") > -1)
                                    grdDatas.Rows[hti.Row]["DD"] = (grdDatas.Rows[hti.Row]["DD"]?.ToString()) + "U";

                                // The employee number from clsUtil.getempno is saved as the one
                                // who approved the discount.
                                grdDatas.Rows[hti.Row]["DC_Auth"] = clsUtil.getempno();
                            }
                            // Recalculation and the display refresh run even when the list is
                            // closed without a choice.
                            ReCalcOrderValue();
                            DisplayCDP();
                        }
                    }
                }
                else if (grdDatas.ColSel == 10)
                {
                    // Column index 10 overrides the price. The free and promotion locks match the
                    // other columns.
                    if (grdDatas.Rows[hti.Row]["IsFree"]?.ToString().ToLower() == "true") { return; }
                    if (!string.IsNullOrEmpty(grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()))
                    {
                        if ((ZENMETOR.Util.clsUtil.str2int32(grdDatas.Rows[hti.Row]["BuyCount"]?.ToString()) > 0))
                        {
                            if ((grdDatas.Rows[hti.Row]["QTY"]?.ToString() == grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()) || (grdDatas.Rows[hti.Row]["PromoApplied"]?.ToString()) == grdDatas.Rows[hti.Row]["BuyCount"]?.ToString()) return;
                        }
                    }
                    if (grdDatas.Rows[hti.Row]["QTY"] == null)
                    {
                        return;
                    }
                    // Negative lines cannot be repriced, and the override also needs security
                    // right 205.
                    if (ZENMETOR.Util.clsUtil.str2float(grdDatas.Rows[hti.Row]["QTY"]) < 0) return;

                    if (!CLS_COMMON.FN_Security(205))
                    {
                        return;
                    }

                    // A currency keypad. The same dialog instance is shown again on every pass of
                    // the loop below.
                    using (F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("1697"), BASQTY.CURRENCY, true))
                    {
                        bool check = false;
                        // The price keypad reopens until a price at or above the minimum is
                        // entered, or the dialog is cancelled. Holding right 211 lifts
                        // the minimum.
                        while (!check)
                        {
                            DialogResult dr = frm.ShowDialog();
                            if (dr == DialogResult.OK)
                            {
                                // Reads the item's MinimumPrice from the menu table. If no row
                                // matches, FirstOrDefault gives 0 and any price is accepted. For
                                // example, with a minimum of 3.00, entering 2.50 shows message
                                // 7107 and reopens the keypad unless right 211 is held.
                                double price = M_mnuItem.Rows.OfType<DataRow>().Where(m => m["ITEM_CODE"].Equals(grdDatas.Rows[hti.Row]["ITEM_CODE"])).Select(m => clsUtil.str2float(m["MinimumPrice"])).FirstOrDefault();
                                if (ZENMETOR.Util.clsUtil.str2float(frm.Result) < price && !CLS_COMMON.FN_Security(211))
                                    PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7107), price.ToString(PME_Common.PriceFormat)));
                                else
                                {
                                    // The keypad text becomes the new ORGPRICE, and DD gets "P".
                                    grdDatas.Rows[hti.Row]["ORGPRICE"] = frm.Result;
                                    if (grdDatas.Rows[hti.Row]["DD"] == null)
                                    {
                                        grdDatas.Rows[hti.Row]["DD"] = "";
                                    }
                                    else
                                        grdDatas.Rows[hti.Row]["DD"] = (grdDatas.Rows[hti.Row]["DD"]?.ToString()) + "P";

                                    // GrossSales is cleared before recalculation.
                                    grdDatas.Rows[hti.Row]["GrossSales"] = null;
                                    // If the line has a size child, the new price is also written
                                    // into that child's size data so both hold the same price. Any
                                    // cast failure is ignored.
                                    if (grdDatas.Rows[hti.Row].Node != null && grdDatas.Rows[hti.Row].Node.Children > 0)
                                    {
                                        Row r = grdDatas.Rows[hti.Row];
                                        Node nodes = r.Node.GetNode(NodeTypeEnum.FirstChild);
                                        if (!string.IsNullOrEmpty(nodes.Row["SizeCode"]?.ToString()) && nodes.Key != null)
                                        {
                                            try
                                            {
                                                Grd_UserData sizekey = (Grd_UserData)nodes.Key;
                                                if (sizekey.SizeData != null)
                                                {
                                                    Models.ItemSize iSFilter = (Models.ItemSize)sizekey.SizeData;
                                                    iSFilter.Price = ZENMETOR.Util.clsUtil.str2float(frm.Result);
                                                    sizekey.SizeData = iSFilter;
                                                }
                                            }
                                            catch { }
                                        }
                                    }
                                    // Setting check to true ends the loop after an accepted price.
                                    ReCalcOrderValue();
                                    DisplayCDP();
                                    check = true;
                                }
                            }
                            else
                            {
                                check = true; //강제로 boolean값 변경하여 무한루프 탈출
                            }

                        }
                    }
                }
            }

            // Removes the green highlight from the clicked row. The bounds test keeps the indexer
            // inside the row collection.
            if (hti.Row < grdDatas.Rows.Count)
                grdDatas.Rows[hti.Row].Style = null;
        }

    }
}
