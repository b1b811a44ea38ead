/*
 * Runs two order-screen flows on the grid's rows: editing modifiers, and kitchen memos.
 * ProcessFunction_Modifier marks grid rows that match saved ORDER_M rows and builds pick lists
 * from rows flagged by SUBPROCESS. It lets the cashier choose an item and possibly a template,
 * then opens a modifier dialog. It writes the result back into that row's UserData, its
 * SUBPROCESS, TM_CODE and DD cells, and its child nodes. A SortedList keyed by MODIFIER_HCODE
 * carries the modifiers between the grid and the dialogs. btnKitchenMemo_Click sends an order list
 * through a presenter, and on OK SetKitchenMemoOnGrid clears and reapplies memos before
 * redisplaying discounts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ORDER;
using POPs.ORDER.Presenter;
using static C1.Win.C1FlexGrid.C1FlexGrid;
using POPs.UTIL;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// When isEdit is true, a one-entry list is built from the current grid row and the
        /// selection dialog is never shown; when false, the full selection dialog opens. Row 0 of
        /// the grid is the header, so row loops start at 1 and a Rows.Count of 1 means there are no
        /// order lines.
        /// </summary>
        private void ProcessFunction_Modifier(bool isEdit)
        {
            StringBuilder strSQLSubGet = new StringBuilder();

            strSQLSubGet.AppendLine("SELECT * FROM ORDER_M ");
            // Single quotes in the sale date and check number are doubled so each value stays
            // inside its SQL string literal.
            strSQLSubGet.AppendLine(" WHERE SALEDATE = '" + Convert.ToString(m_tinfo.saledate)?.Replace("'", "''") + "' ");
            strSQLSubGet.AppendLine("   AND CHECK_NO = '" + Convert.ToString(m_tinfo.check_num)?.Replace("'", "''") + "' ");
            strSQLSubGet.AppendLine(" ORDER BY SNO");

            DataTable dtOrderM = new DataTable();

            ZENMETOR.Util.DBManager dbmg = cGlobal.GetDBManager("COMMON");
            // Each ORDER_M row marks only the first grid row with the same SNO and LNO as M. Grid
            // rows with no saved counterpart keep their current SUBPROCESS value.
            if (dbmg.SelectQuery(strSQLSubGet.ToString(), dtOrderM) == true)
            {
                //체크 상태인 메뉴들 체크하기
                for (int p = 0; p < dtOrderM.Rows.Count; p++)
                {
                    for (int q = 1; q < grdDatas.Rows.Count; q++)
                    {
                        if (dtOrderM.Rows[p]["SNO"].ToString() == grdDatas.Rows[q]["SNO"].ToString() && dtOrderM.Rows[p]["LNO"].ToString() == grdDatas.Rows[q]["LNO"].ToString())
                        {
                            grdDatas.Rows[q]["SUBPROCESS"] = "M";
                            break;
                        }
                    }
                }
            }
            else
            {
                // A failed query throws here, before the try block, so neither the catch message
                // box nor the finally recalculation runs for this case.
                throw new Exception();
            }
            try
            {
                // Returning inside the try still runs the finally block, so totals are
                // recalculated even when nothing is edited.
                if (grdDatas.Rows.Count == 1)
                {
                    //체크된 메뉴가 없습니다 - 1579
                    return;
                }

                // A false result ends the flow with no dialog; the finally block still runs.
                if(CheckPrepayed() == false)
                {
                    //prePayed를 고려하지 않은 모디텀 설정을 막음.
                    return;
                }

                //현재 주문 현황
                SortedList SrcModifiers = new SortedList() ;

                // outputMTList ends up holding rows with SUBPROCESS M, then X, then S.
                // checkedItems collects string[4] entries: name, grid row index as text, type, and
                // bracketed parent menu name.
                System.Collections.ArrayList outputMTList = new System.Collections.ArrayList();
                System.Collections.ArrayList checkedItems = new System.Collections.ArrayList();

                //체크된 상태의 메뉴들에 대해서 좌측 체크박스 항목에 보여줌.
                outputMTList = new System.Collections.ArrayList(grdDatas.FindRows("SUBPROCESS", "M").ToArray());
                // Rows with X are also read into destBTList below, so one row can be offered by
                // both loops.
                outputMTList.AddRange(grdDatas.FindRows("SUBPROCESS", "X").ToArray());

                //Prepayed도 포함 시킨다.
                outputMTList.AddRange(grdDatas.FindRows("SUBPROCESS", "S").ToArray());

                // A row qualifies when it is not free, its quantity exceeds PromoApplied, and
                // either BuyCount is 0 or PromoApplied is still below BuyCount. For example, QTY
                // 3, PromoApplied 1, BuyCount 2 is kept, while QTY 2 with PromoApplied 2 is
                // dropped because the quantity is not greater.
                foreach (Row curow in outputMTList.OfType<Row>().Where(m =>
                {
                    string isFree = m["IsFree"]?.ToString().ToLower();
                    double qty = clsUtil.str2float(m["QTY"]?.ToString());
                    int promoApplied = clsUtil.str2int32(m["PromoApplied"]?.ToString());
                    int buyCount = clsUtil.str2int32(m["BuyCount"]?.ToString());
                    return !(isFree == "true") && qty > promoApplied && (buyCount == 0 || (promoApplied < buyCount));
                }).ToList())
                {
                    //취소건에 대해서는 음수건을 대상으로 삼기 때문에 제외시켜주어야 한다.
                    if (grdDatas.Rows.OfType<Row>().Any(m => m["CANCEL_SNO"]?.ToString() == curow["SNO"]?.ToString()))
                    {
                        // Any grid row, not only a later one, can carry the CANCEL_SNO that hides
                        // this row.
                        continue;
                    }

                    //이미 등록된 항목은 모디텀 선택할 때 보이지 않게 함.
                    if (clsUtil.str2int32(curow["LNO"]?.ToString()) > 0)
                    {
                        // Only rows whose LNO converts to 0 or less reach the list.
                        continue;
                    }

                    string[] myRow = new string[4];
                    myRow[0] = curow["NAME1"].ToString();
                    // The grid row index travels as text in slot 1 and is parsed back after
                    // selection to address the row, so the grid's row order has to stay the same
                    // while the dialog is open.
                    myRow[1] = curow.Index.ToString();
                    myRow[2] = "M";
                    //2022-03-16 수식어 표시 문구
                    if (curow["ITEM_CODE"].ToString() == curow["PITEM_CODE"].ToString())
                    {
                        myRow[3] = string.Empty;
                    }
                    else
                    {
                        myRow[3] = "[" + clsConfig.GetMenuName(curow["PITEM_CODE"].ToString()) + "]";
                    }
                    checkedItems.Add(myRow);
                }
                // destBTList holds only X rows. destUTList collects X rows that have no TM_CODE
                // and no modifier children, each with an empty type.
                System.Collections.ArrayList destBTList = new System.Collections.ArrayList();
                System.Collections.ArrayList destUTList = new System.Collections.ArrayList();
                destBTList = new System.Collections.ArrayList(grdDatas.FindRows("SUBPROCESS", "X").ToArray());

                foreach (Row curow in destBTList.OfType<Row>().Where(m =>
                {
                    string isFree = m["IsFree"]?.ToString().ToLower();
                    double qty = clsUtil.str2float(m["QTY"]?.ToString());
                    int promoApplied = clsUtil.str2int32(m["PromoApplied"]?.ToString());
                    int buyCount = clsUtil.str2int32(m["BuyCount"]?.ToString());
                    // This filter differs from the first one. Quantity is compared with
                    // PromoApplied as a float, and the row also passes when PromoApplied is empty.
                    // With PromoApplied "0" and BuyCount "0" the row fails here because 0 < 0 is
                    // false, though it passed the first filter.
                    return !(isFree == "true") && qty > clsUtil.str2float(m["PromoApplied"]?.ToString()) && (string.IsNullOrEmpty(m["PromoApplied"]?.ToString()) || promoApplied < buyCount);
                }).ToList())
                {
                    //취소건에 대해서는 음수건을 대상으로 삼기 때문에 제외시켜주어야 한다.
                    if (grdDatas.Rows.OfType<Row>().Any(m => m["CANCEL_SNO"]?.ToString() == curow["SNO"]?.ToString()))
                    {
                        continue;
                    }

                    //수량에 -가 표시된게 있고(반품건)
                    //Note: 음수건에는 모디텀이 없을테니
                    if ((curow["QTY"] != null))
                    {
                        // A negative quantity skips the row. A null QTY cell skips this test, and
                        // the row goes on.
                        if (clsUtil.str2float(curow["QTY"]?.ToString()) < 0)
                        {
                            continue;
                        }
                    }
                    //이미 등록된 항목은 모디텀 선택할 때 보이지 않게 함.
                    if (clsUtil.str2int32(curow["LNO"]?.ToString()) > 0)
                    {
                        continue;
                    }

                    string[] myRow = new string[4];
                    myRow[0] = curow["NAME1"].ToString();
                    myRow[1] = curow.Index.ToString();
                    // The type starts empty and is set by the branch below. It becomes M when
                    // TM_CODE is present and UM when the row has modifier children; it stays empty
                    // for destUTList entries.
                    myRow[2] = string.Empty;
                    //2022-03-16 수식어 표시 문구
                    if (curow["ITEM_CODE"].ToString() == curow["PITEM_CODE"].ToString())
                    {
                        myRow[3] = string.Empty;
                    }
                    else
                    {
                        myRow[3] = "[" + clsConfig.GetMenuName(curow["PITEM_CODE"].ToString()) + "]";
                    }
                    System.Collections.ArrayList childs = new System.Collections.ArrayList();
                    // Children are collected only when the row's UserData already holds
                    // ModifierData. Otherwise childs stays empty, and the row falls to destUTList
                    // unless TM_CODE is set.
                    if (grdDatas.Rows[curow.Index].UserData != null)
                    {
                        Grd_UserData myUserData = (Grd_UserData)grdDatas.Rows[curow.Index].UserData;
                        if (myUserData.ModifierData != null)
                        {
                            grdDatas.GetChild(grdDatas.Rows[curow.Index].Node, false, childs);
                        }
                    }
                    if (curow["TM_CODE"] != null)
                    {
                        myRow[2] = "M";
                        //일반 상품옵션이라면 경고 메시지가 나오지 않도록 방어조치
                        if (!checkedItems.OfType<string[]>().Any(m => m[0].Equals(myRow[0]) && m[1].Equals(myRow[1]) && m[2].Equals(myRow[2]) && m[3].Equals(myRow[3])))
                        {
                            checkedItems.Add(myRow);
                        }
                    }
                    else if (childs.Count == 0)
                    {
                        destUTList.Add(myRow);
                    }
                    else
                    {
                        //상품옵션이 아닌 모디텀을 가지고 있는 경우에는 선택할 수 없도록 표시
                        //Note: 인원수, 날짜 및 시간 정보
                        //일반 상품옵션이라면 경고 메시지가 나오지 않도록 방어조치
                        if (!checkedItems.OfType<string[]>().Any(m => m[0].Equals(myRow[0]) && m[1].Equals(myRow[1]) && m[2].Equals(myRow[2]) && m[3].Equals(myRow[3])))
                        {
                            checkedItems.Add(myRow);
                        }

                        // The same array was just added to checkedItems, so setting UM here also
                        // changes the stored entry. A row that passed the first loop can therefore
                        // appear twice, once as M and once as UM.
                        myRow[2] = "UM";
                    }
                }

                // Both counts are taken before filtering, so this message shows only when no row
                // had SUBPROCESS M, X or S. If such rows existed but were all filtered out, the
                // dialog still opens with empty lists.
                if (outputMTList.Count == 0 && destBTList.Count == 0)
                {
                    using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1579")))
                    {
                        frmMsg.ShowDialog();
                        return;
                    }
                }

                F_SELMOD_N frmSel;

                if (isEdit == true)
                {
                    //프레젠테이션 단계로 넘긴다
                    string[] myRow = new string[4];
                    myRow[0] = grdDatas.Rows[grdDatas.Row]["NAME1"].ToString();
                    // In edit mode the dialog is built for the current grid row with an empty type
                    // and is not shown. Its GetResult is read directly below.
                    myRow[1] = grdDatas.Row.ToString();
                    myRow[2] = string.Empty;

                    if(grdDatas.Rows[grdDatas.Row]["ITEM_CODE"].ToString()
                        == grdDatas.Rows[grdDatas.Row]["PITEM_CODE"].ToString())
                    {
                        myRow[3] = string.Empty;
                    }
                    else
                    {
                        myRow[3] = "[" + clsConfig.GetMenuName(grdDatas.Rows[grdDatas.Row]["PITEM_CODE"].ToString()) + "]";
                    }

                    frmSel = new F_SELMOD_N(myRow, m_tinfo);
                }
                else
                {
                    //프레젠테이션 단계로 넘긴다
                    frmSel = new F_SELMOD_N(string.Empty, checkedItems, destUTList, m_tinfo);
                    // The dialog is placed 5 pixels in from the form's left edge and below panel8.
                    // BoundsSpecified.Location makes the zero width and height be ignored.
                    frmSel.SetBounds(this.Location.X + 5, this.Location.Y + panel8.Height, 0, 0, System.Windows.Forms.BoundsSpecified.Location);
                    frmSel.SetAllBtnVisible(true);
                    frmSel.ShowDialog(); //여기서 작동됨.
                }

                // The result has the same layout as the entries built above: name, grid row index
                // as text, type and parent label. A null result skips the whole apply block.
                string[] myResult = (string[])frmSel.GetResult();

                DataRow drTemplet = null;
                string selType = string.Empty;

                // An X selection goes on to template choice unless the all-button was checked. Any
                // other result, including a null one, sets selType to M.
                if (myResult != null && frmSel.GetSelectedItemType() == "X")
                {
                    //상품옵션 선택이라면 템플릿 선택 모디텀 팝업창 띄우기
                    selType = "X";

                    if (frmSel.GetAllBtnChecked() == false)
                    {
                        //템플릿 선택 모디텀 팝업창에서 현재 메뉴에 연동된 항목을 콤보조회로 보여준다
                        ArrayList templetModifikorList = new ArrayList();

                        DataTable dtTM = new DataTable();
                        string strSqlTemplateModifierFind = "select tm_code, tm_name, select_min, select_max from templet_modifier";
                        // Templates come from the ORDER database. A failed query shows a message
                        // and returns, and the finally block still runs.
                        if (cGlobal.GetDBManager("ORDER").SelectQuery(strSqlTemplateModifierFind, dtTM) == false)
                        {
                            //조회결과가 없는 경우
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5433")))
                            {
                                frmMsg.ShowDialog();
                                return;
                            }
                        }

                        // Each template becomes a two-slot entry of name and code. Slot 1 is what
                        // the lookup below uses.
                        foreach (DataRow dr in dtTM.Rows)
                        {
                            string[] myRow = new string[2];
                            myRow[0] = dr["TM_NAME"].ToString();
                            myRow[1] = dr["TM_CODE"].ToString();
                            templetModifikorList.Add(myRow);
                        }

                        // The first dialog is disposed before the variable is reused for the
                        // template list. The variable is still asked for GetAllBtnChecked and
                        // disposed again further down.
                        frmSel.Dispose();

                        //템플릿 목록중에서 1개를 선택한다
                        if (templetModifikorList.Count > 0)
                        {
                            frmSel = new F_SELMOD_N(string.Empty, templetModifikorList, m_tinfo);
                            frmSel.SetBounds(this.Location.X + 5, this.Location.Y + panel8.Height, 0, 0, System.Windows.Forms.BoundsSpecified.Location);
                            frmSel.ShowDialog(); //여기서 작동됨.
                            if (frmSel.GetResult() != null)
                            {
                                string[] myRow4 = (string[])frmSel.GetResult();

                                // The chosen code, with quotes doubled, is looked up in the table
                                // already loaded, and the first matching row becomes drTemplet.
                                drTemplet = dtTM.Select("TM_CODE = '" + myRow4[1]?.Replace("'", "''") + "'")[0];
                                dtTM.Dispose();
                            }
                            else
                            {
                                //템플릿 선택에서 Cancel 혹은 X를 누르면 그냥 리턴처리
                                dtTM.Dispose();
                                // Cancelling template choice returns without applying anything.
                                return;
                            }
                        }

                    }
                }
                else
                {
                    //사용자가 직접 입력할 경우에는 아무런 템플릿 처리를 하지 않도록 값을 M타입으로 둔다
                    selType = "M";
                }

                //모디텀 체크상황이 있어야 하겠지.
                if (myResult != null)
                {
                    // Slot 1 of the result holds the grid row index built earlier.
                    int iSelIndex = clsUtil.str2int32(myResult[1]);
                    ArrayList lstChild = new ArrayList();

                    // With false as the second argument, GetChild gathers the chosen row's child
                    // nodes into lstChild.
                    grdDatas.GetChild(grdDatas.Rows[iSelIndex].Node, false, lstChild);

                    //메모리상에 저장된 모디텀 정보들을 SortedList 타입으로 옮겨온다.
                    foreach (C1.Win.C1FlexGrid.Node nd in lstChild)
                    {
                        // Only children with an LNO and with UserData holding ModifierData are
                        // turned into ADDTYPEINFO entries; all other children are ignored.
                        if (string.IsNullOrEmpty(Convert.ToString(nd.Row["LNO"])) == false && nd.Row.UserData != null)
                        {
                            Grd_UserData tempUserData = (Grd_UserData)nd.Row.UserData;

                            //키가 없으면 Null이라서
                            if (tempUserData.ModifierData != null)
                            {
                                ADDTYPEINFO myModifierItemInfo = new ADDTYPEINFO();
                                myModifierItemInfo.addtypecode = nd.Row["ADDTYPECODE"]?.ToString();
                                myModifierItemInfo.entityname = nd.Row["NAME1"]?.ToString();

                                //entity명에 타입을 또 추가해야한다.
                                var typeName = DorteRel.Helper.Util.GetAddTypeName(myModifierItemInfo.addtypecode,
                                    string.IsNullOrWhiteSpace(m_strPosMenuLangNumber) || m_strPosMenuLangNumber == "0" ? 1 :
                                    int.Parse(m_strPosMenuLangNumber));

                                // The language number defaults to 1 when empty or "0". Any other
                                // non-numeric value makes int.Parse throw, which the catch shows
                                // as a message. The "typeName - " prefix is removed from the
                                // display name, with codeval's text as the fallback prefix, so
                                // "Size - Large" becomes "Large" when the type name is Size.
                                if (!string.IsNullOrEmpty(typeName))
                                {
                                    myModifierItemInfo.entityname = myModifierItemInfo.entityname.Replace($"{typeName} - ", "");
                                }
                                else
                                {
                                    myModifierItemInfo.entityname = myModifierItemInfo.entityname.Replace($"{clsConfig.codeval(myModifierItemInfo.addtypecode)} - ", "");
                                }

                                myModifierItemInfo.modifier_hcode = nd.Row["MODIFIER_HCODE"]?.ToString();
                                myModifierItemInfo.modifier_ecode = nd.Row["MODIFIER_ECODE"]?.ToString();
                                myModifierItemInfo.price = nd.Row["ORGPRICE"]?.ToString();

                                // Entries are grouped by MODIFIER_HCODE, one ArrayList per code,
                                // in the SortedList's key order. Children without a MODIFIER_HCODE
                                // are dropped.
                                if (!string.IsNullOrEmpty(nd.Row["MODIFIER_HCODE"]?.ToString()))
                                {
                                    if (SrcModifiers.ContainsKey(nd.Row["MODIFIER_HCODE"]?.ToString()))
                                    {
                                        ((ArrayList)SrcModifiers[nd.Row["MODIFIER_HCODE"]?.ToString()]).Add(myModifierItemInfo);
                                    }
                                    else
                                    {
                                        SrcModifiers.Add(nd.Row["MODIFIER_HCODE"]?.ToString(), new ArrayList());
                                        ((ArrayList)SrcModifiers[nd.Row["MODIFIER_HCODE"]?.ToString()]).Add(myModifierItemInfo);
                                    }
                                }
                            }
                        }
                    }

                    int builtCount = 0;
                    int selCount = 0;

                    for (int i = 0; i < SrcModifiers.Keys.Count; i++)
                    {
                        // builtCount is the number of modifiers before editing. Keys holding 2 and
                        // 1 entries give 3. It is compared with selCount after the dialog to
                        // detect that every modifier was removed.
                        builtCount += ((ArrayList)SrcModifiers.GetByIndex(i)).Count;
                    }

                    //여기서 모디텀 화면 출력함.    
                    F_ORD_MODI2_N frmTM = null;

                    // The user dialog is used when X had no template (the all-button was checked
                    // or no templates were loaded) or when M came with UM. Because && binds
                    // tighter than ||, the condition reads as (X and no template) or (M and UM).
                    F_ORD_MODI_USER2_N frmUserTM = null;

                    //상품옵션이거나
                    //모디텀 버튼을 통한 조회 또는
                    //SPlit 과일라떼 모디텀가격 조절이 있는 경우
                    if ((selType == "X" && drTemplet == null) || selType == "M" && myResult[2] == "UM")
                    {
                        //사용자정의 메뉴정보로 실행한다
                        frmUserTM = new F_ORD_MODI_USER2_N(myResult[0], SrcModifiers, m_strProcess);
                        // A non-zero load result shows a message, disposes the user dialog and
                        // returns.
                        if (frmUserTM.LoadModifierInfo() != 0)
                        {
                            //조회결과가 없는 경우
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240")))
                            {
                                frmMsg.ShowDialog();
                                frmUserTM.Dispose();
                                return;
                            }
                        }
                        // Cancel returns without applying; the finally block still runs.
                        if (frmUserTM.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    else if (selType == "X")
                    {
                        // 선택된 템플릿으로 모디텀 화면을 띄운다
                        frmTM = new F_ORD_MODI2_N(m_strProcess, grdDatas.Rows[iSelIndex]["ITEM_CODE"].ToString(), selType,
                            drTemplet["TM_CODE"].ToString(), ref SrcModifiers, m_strPosMenuLangNumber);
                    }
                    else if (selType == "M")
                    {
                        // TM or ITM 코드가 없는 경우는 신규 결합인 경우라서 UI_USER 에서 컨트롤
                        if (grdDatas[iSelIndex, "TM_CODE"] == null)
                        {
                            //사용자정의 메뉴정보로 실행한다
                            frmUserTM = new F_ORD_MODI_USER2_N(myResult[0], SrcModifiers, m_strProcess);
                            // A row with no TM_CODE is handled like a user-defined entry, with the
                            // same load check and cancel exit as above.
                            if (frmUserTM.LoadModifierInfo() != 0)
                            {
                                //조회결과가 없는 경우
                                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240")))
                                {
                                    frmMsg.ShowDialog();
                                    frmUserTM.Dispose();
                                    return;
                                }
                            }
                            if (frmUserTM.ShowDialog() == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                        // 상품 옵션 결합인 경우
                        else if (grdDatas.Rows[iSelIndex]["I_TM_CODE"] == null ||
                                 grdDatas.Rows[iSelIndex]["I_TM_CODE"].ToString().Trim() == "")
                        {
                            // When I_TM_CODE is empty, the row's TM_CODE seeds the template
                            // dialog; when it is present, I_TM_CODE is used instead. Because
                            // SrcModifiers is passed by ref, the dialog can assign the list this
                            // method later stores.
                            frmTM = new F_ORD_MODI2_N(m_strProcess, grdDatas.Rows[iSelIndex]["ITEM_CODE"].ToString(), selType,
                                grdDatas[iSelIndex, "TM_CODE"] == null ? "" : grdDatas[iSelIndex, "TM_CODE"].ToString(), ref SrcModifiers, m_strPosMenuLangNumber);
                        }
                        // SplitChange 나 결합은 수식어 인 경우 컨트롤
                        else
                        {
                            frmTM = new F_ORD_MODI2_N(m_strProcess, grdDatas.Rows[iSelIndex]["ITEM_CODE"].ToString(), selType,
                grdDatas[iSelIndex, "I_TM_CODE"] == null ? "" : grdDatas[iSelIndex, "I_TM_CODE"].ToString(), ref SrcModifiers, m_strPosMenuLangNumber);
                        }

                    }

                    if (frmTM != null)
                    {
                        // The service provider is set before the dialog is shown in the condition
                        // below.
                        frmTM.SetServiceProvider(this.ServiceProviderCode);
                    }

                    //사용자 선택 창에서 모디텀 적재 화면에서 OK버튼을 누른 경우
                    if ((frmTM != null && frmTM.ShowDialog() == DialogResult.OK)
                        || (frmSel.GetAllBtnChecked() || (frmUserTM != null && frmUserTM.IsModifierEntityChange())))
                    {
                        // This block is entered when the template dialog returned OK, the
                        // all-button was checked, or the user dialog reports a change. A template
                        // dialog closed without OK still enters when either other condition holds.
                        // A changed user dialog's sorted list replaces SrcModifiers.
                        if (frmSel != null)
                        {
                            if (frmUserTM != null && frmUserTM.IsModifierEntityChange())
                            {
                                SrcModifiers = frmUserTM.GetEntitySource_SortedList();
                            }
                        }

                        for (int i = 0; i < SrcModifiers.Keys.Count; i++)
                        {
                            // selCount counts the modifiers after editing, using the same
                            // summation as builtCount.
                            selCount += ((ArrayList)SrcModifiers.GetByIndex(i)).Count;
                        }

                        // Removing every modifier (for example, builtCount 3 and selCount 0)
                        // appends C to DD, and any other outcome appends M. A null DD becomes
                        // empty instead, so the first change adds no letter. DD "M" becomes "MC"
                        // on a later full removal.
                        if (builtCount > 0 && selCount == 0)
                        {
                            //모디텀을 모두 선택을 취소했다는 뜻이다
                            if (grdDatas.Rows[iSelIndex]["DD"] == null)
                            {
                                grdDatas.Rows[iSelIndex]["DD"] = "";
                            }
                            else
                            {
                                grdDatas.Rows[iSelIndex]["DD"] = grdDatas.Rows[iSelIndex]["DD"] + "C";
                            }
                        }
                        else
                        {
                            //모디텀 메모가 들어간다는 뜻이다
                            if (grdDatas.Rows[iSelIndex]["DD"] == null)
                            {
                                grdDatas.Rows[iSelIndex]["DD"] = "";
                            }
                            else
                            {
                                grdDatas.Rows[iSelIndex]["DD"] = grdDatas.Rows[iSelIndex]["DD"] + "M";
                            }
                        }

                        Grd_UserData myUserData;

                        // Existing UserData is reused rather than replaced, so its other fields
                        // are kept and only ModifierData is overwritten.
                        if (grdDatas.Rows[iSelIndex].UserData == null)
                        {
                            myUserData = new Grd_UserData();
                        }
                        else
                        {
                            myUserData = (Grd_UserData)grdDatas.Rows[iSelIndex].UserData;
                        }
                        //항목들은 메모리 상에 저장함.

                        myUserData.ModifierData = SrcModifiers;
                        grdDatas.Rows[iSelIndex].UserData = myUserData;

                        //선택된 모든 버튼을 체크 상태로 놨다면
                        //SPLIT CHANGE 같은 변경된 모디텍 항목이 없는 이상 문제가 없을 듯.

                        //사용자 모디텀 선택에 아무런 내용이 없다면
                        //이전에 특수 모디텀이었다가 선택을 지운 경우가 되어버렸다.

                        //일반 모디텀일 경우에는 템플릿으로 설정한다
                        if (builtCount > 0 && selCount == 0)
                        {
                            //normal TM can be change to user TM
                            // 상품 결합인 경우는 UM 이나
                            if (grdDatas.Rows[iSelIndex]["TM_CODE"] != null && grdDatas.Rows[iSelIndex]["TM_CODE"].ToString() != ""
                                && (grdDatas.Rows[iSelIndex]["I_TM_CODE"] == null || grdDatas.Rows[iSelIndex]["I_TM_CODE"].ToString().Trim() == ""))
                            {
                                // 사용자가 선택되었다는 표시를 한다
                                grdDatas.Rows[iSelIndex]["SUBPROCESS"] = "X";
                                // 기본 항목이 아님을 명시한다.
                                grdDatas.Rows[iSelIndex]["TM_CODE"] = null;
                            }
                            // 수식어 인 경우 결합인 경우
                            else if (grdDatas.Rows[iSelIndex]["I_TM_CODE"] != null &&
                                grdDatas.Rows[iSelIndex]["I_TM_CODE"].ToString() != "")
                            {
                                // 상품 결합인 경우는 UM 이다
                                grdDatas.Rows[iSelIndex]["SUBPROCESS"] = "M";
                                // When I_TM_CODE is set, the row stays M and gets an empty
                                // TM_CODE. Unlike the branch above, this sets TM_CODE to empty
                                // rather than null. SUBPROCESS X with a null TM_CODE applies only
                                // when TM_CODE was set and I_TM_CODE was empty.
                                grdDatas.Rows[iSelIndex]["TM_CODE"] = "";
                            }
                        }
                        else
                        {
                            //will-insert를 표시해야 한다
                            grdDatas.Rows[iSelIndex]["SUBPROCESS"] = "M";
                            // The all-button or a user-dialog change turns the row into X with an
                            // empty TM_CODE. Otherwise, the block was entered because the template
                            // dialog returned OK, so frmTM is set and its template code is stored.
                            if (frmSel.GetAllBtnChecked() || (frmUserTM != null && frmUserTM.IsModifierEntityChange()))
                            {
                                grdDatas.Rows[iSelIndex]["SUBPROCESS"] = "X";
                                grdDatas.Rows[iSelIndex]["TM_CODE"] = "";
                            }
                            else
                            {
                                //스플릿 수식어의 경우가 정상적인 경우 이다.
                                grdDatas.Rows[iSelIndex]["TM_CODE"] = frmTM.GetTempletCode();
                            }
                        }

                        // UserData was assigned just above, so whether old children are cleared
                        // depends only on SrcModifiers not being null.
                        if (grdDatas.Rows[iSelIndex].UserData != null)
                        {
                            if (((Grd_UserData)grdDatas.Rows[iSelIndex].UserData).ModifierData != null)
                            {
                                //기존에 보여진 childs를 지운 후에
                                lstChild = new ArrayList();
                                // lstChild is a fresh snapshot, so removing nodes inside the loop
                                // does not disturb the iteration. AddChilds then rebuilds the
                                // children from SrcModifiers with type M.
                                grdDatas.GetChild(grdDatas.Rows[iSelIndex].Node, false, lstChild);
                                foreach (C1.Win.C1FlexGrid.Node nd in lstChild)
                                {
                                    if (nd.Key != null)
                                    {
                                        try
                                        {
                                            // A Key that is not a Grd_UserData fails the cast and
                                            // the child is kept. Children whose Key holds
                                            // ModifierData are removed.
                                            if (((Grd_UserData)nd.Key).ModifierData != null)
                                            {
                                                nd.RemoveNode();
                                            }
                                        }
                                        catch
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        //모디텀 항목이라면
                                        if (string.IsNullOrEmpty(nd.Row["ADDTYPECODE"]?.ToString()) == false)
                                        {
                                            // Children without a Key are removed only when they
                                            // carry an ADDTYPECODE, which marks them as modifier
                                            // rows.
                                            nd.RemoveNode();
                                        }
                                    }
                                }
                            }
                        }

                        //사용자 선택된 모디텀을 현재 목록에 추가해준다.
                        AddChilds(grdDatas.Rows[iSelIndex].Node, SrcModifiers, 'M', null, null);
                    }

                    //메모리 해제
                    if (frmUserTM != null)
                    {
                        // The user dialog is disposed on the normal path; the early-return paths
                        // above dispose it only when loading failed.
                        frmUserTM.Dispose();
                    }

                    //메모리 해제
                    if (frmTM != null)
                    {
                        frmTM.Dispose();
                    }
                }
                //모드 해제
                frmSel.Dispose();

            }
            catch (Exception ex)
            {
                // Any exception raised inside the try is shown as a message box, including one
                // from int.Parse on the language number.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every exit from the try, including the early returns, so totals and
                // DisplayCDP stay in step with the grid.
                ReCalcOrderValue();
                DisplayCDP();
            }
        }


        /// <summary>
        /// Both the tax and amount text must be non-empty, or the due amount and discount info are
        /// left unchanged.
        /// </summary>
        private void txtAMOUNT_TextChanged(object sender, EventArgs e)
        {
            if (txtTax.Text != "" && txtAMOUNT.Text != "")
            {
                // The due amount comes from _calcRes.TotalAmount, not from the text that changed.
                txtAMTDue.setvalue(_calcRes.TotalAmount);
                UpdateDiscInfo();
            }
        }

        private void btnKitchenMemo_Click(object sender, EventArgs e)
        {
            var result = new SortedList();

            // A grid holding only its header row shows a message and returns before an order list
            // is built.
            if (grdDatas.Rows.Count <= 1)
            {
                // 체크된 항목이 존재하지 않습니다.
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("1926")))
                {
                    frm.ShowDialog();
                }
                return;
            }

            // A null order list ends the click without opening the memo view.
            var ordList = CreateOrderList();
            if (ordList != null)
            {
                var view = new F_KITCHENMEMO_N();

                var svc = new Service.KitchenMemoService(m_strPosMenuLangNumber);
                var presenter = new KitchenMemoPresenter(view, svc, ordList);
                // Only an OK result writes memos back. The presenter's list replaces the one sent,
                // and HasChanges marks the form as modified.
                if (presenter.ShowDialog() == DialogResult.OK)
                {
                    ordList = presenter.GetOrderList;
                    SetKitchenMemoOnGrid(ordList);

                    //Note : 2022-01-21 #BUG0352172, #BUG0353627 합계 금액 갱신 처리
                    DisplayCDP();
                    this.HasChanges = true;
                }
            }
        }

        /// <summary>
        /// Existing memos are cleared, then memos from ordList are reapplied to each non-modifier
        /// row matched by SNO, LEVEL, LNO and ITEM_CODE. Discount rows are then removed and
        /// redisplayed.
        /// </summary>
        void SetKitchenMemoOnGrid(Models.KitchenMemo.OrderList ordList)
        {
            if (ordList == null)
            {
                return;
            }

            ClearKitchenMemo();

            // Walking from the last row up to row 1 means rows inserted or removed at or below r1
            // do not shift the indexes still to be visited.
            for (int r1 = grdDatas.Rows.Count - 1; r1 > 0; r1--)
            {
                // Null cells become empty strings so the lookup always receives four non-null
                // keys.
                var sno = grdDatas.Rows[r1]["SNO"] == null ? string.Empty : grdDatas.Rows[r1]["SNO"].ToString();
                var level = grdDatas.Rows[r1]["LEVEL"] == null ? string.Empty : grdDatas.Rows[r1]["LEVEL"].ToString();
                var lno = grdDatas.Rows[r1]["LNO"] == null ? string.Empty : grdDatas.Rows[r1]["LNO"].ToString();
                var itemCode = grdDatas.Rows[r1]["ITEM_CODE"] == null ? string.Empty : grdDatas.Rows[r1]["ITEM_CODE"].ToString();
                var modifierHcode = grdDatas.Rows[r1]["MODIFIER_HCODE"] == null ? string.Empty : grdDatas.Rows[r1]["MODIFIER_HCODE"].ToString();

                // Rows with a MODIFIER_HCODE are modifier rows and get no memo of their own.
                if (string.IsNullOrEmpty(modifierHcode))
                {
                    var peso = GetKitchenMemo(sno, level, lno, itemCode, ordList);
                    // A memo is applied only when a match was found and it carries a menu item.
                    if (peso != null && peso.GetMenuItem != null)
                    {
                        AddKitchenMemo(r1, peso);
                    }
                }                
            }

            // Discount rows are removed before they are displayed again, so each discount appears
            // once after the memo rows change.
            POPs.UTIL.OrdMainHelper.RemoveDiscount(grdDatas);
            POPs.UTIL.OrdMainHelper.DispDiscount(grdDatas);
        }
    }
}
