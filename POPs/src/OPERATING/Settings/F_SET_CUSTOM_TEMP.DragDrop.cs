/*
 * Reorders modifier buttons on a template settings form by drag and drop, saves each new position
 * to the database, hides a modifier item, and places a hidden item from a grid into the selected
 * slot. A drag starts in MouseDown, which arms IsMenuMouseDown only on a button that has a Tag.
 * MouseMove then calls DoDragDrop, but only for a checked button. DragEnter draws a border on the
 * hovered button and DragLeave erases it. DragDrop swaps name and Tag between the two buttons,
 * saves the target and then the source, and reloads from the database. The handlers share form
 * state: the MoveTag/TargetTag/MoveName/TargetName fields, the page counters, ItemCodes and
 * TemplateCode.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Newtonsoft.Json;
using POPs.UTIL;
using DorteRel;
using DorteRel.Helper;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_CUSTOM_TEMP : POSForm
    {
        #region 버튼 드래그&드랍 기능

        // 버튼 Drop 이벤트
        private void btnModifier_DragDrop(object sender, DragEventArgs e)
        {
            // Cleared first so that later MouseMove events cannot start another drag until a new
            // MouseDown on a tagged button arms the flag again.
            IsMenuMouseDown = false;

            //버튼 캐스팅
            Control moveBtn, targetBtn;

            //그룹/아이템이면
            if (sender.GetType() == typeof(PMenuButton))
            {
                // The sender's type picks the data format to read. In the code below, a
                // PMenuButton carries either a MODIFIERITEMINFO or an additional-type tag, and a
                // PBImgRadioButton carries a MODEHINFO group tag.
                moveBtn = e.Data.GetData(typeof(PMenuButton)) as PMenuButton;
            }
            else //추가타입이면
            {
                moveBtn = e.Data.GetData(typeof(PBImgRadioButton)) as PBImgRadioButton;
            }

            //그룹/아이템이면
            if (sender.GetType() == typeof(PMenuButton))
            {
                targetBtn = sender as PMenuButton;
            }
            else //추가타입이면
            {
                targetBtn = sender as PBImgRadioButton;
            }

            // If the dragged button's type differs from the sender's, GetData does not yield that
            // type, the as-cast gives null, and the drop is ignored.
            if (moveBtn != null && targetBtn != null)
            {
                //페이징 버튼 초기화
                ResetPagingButtons();

                //그룹/아이템이면
                if (sender.GetType() == typeof(PMenuButton))
                {
                    // Becomes false when either database save fails, which controls the rollback
                    // below.
                    bool moveSuccess = false;

                    //정렬 대상 정보 불러오기
                    if (moveBtn != null && moveBtn.Tag != null)
                    {
                        // Both tags are stored in form fields before any swap, because the
                        // buttons' own Tag properties are overwritten below.
                        MoveTag = moveBtn.Tag;
                    }
                    if (targetBtn != null && targetBtn.Tag != null)
                    {
                        TargetTag = targetBtn.Tag;
                    }

                    //순서 바꾸기
                    string moveName = ((PMenuButton)moveBtn).MenuName;
                    // The swap has two phases. The target takes the source's values and is saved
                    // first. Only after that save succeeds does the source take the target's old
                    // values.
                    string targetName = ((PMenuButton)targetBtn).MenuName;

                    //TargetBtn 에 MoveBtn의 속성 할당
                    ((PMenuButton)targetBtn).MenuName = moveName;
                    ((PMenuButton)targetBtn).Tag = MoveTag;
                    ((PMenuButton)targetBtn).TempChecked = true;

                    ((PMenuButton)moveBtn).TempChecked = false;

                    //DB 비교하여 적용하기
                    if (targetBtn.Tag.GetType() == typeof(MODIFIERITEMINFO)) //모디파이어 아이템
                    {
                        // The check uses the tag the target just received, which is the dragged
                        // button's tag, so an item drag saves through the item path.
                        ResetModifiersBaseColor();
                        // The target is TempChecked at this point. For an item, the save reads the
                        // row and column from this button's own name.
                        moveSuccess = UpdateModifierItemLocation(targetBtn);                                    //대상 버튼
                    }
                    else //모디파이어 추가타입
                    {
                        // An additional-type save finds the owning modifier item as the single
                        // TempChecked poschkButton in tbPanel_modItem.
                        moveSuccess = UpdateModifierAdditionalLocation(targetBtn);
                    }

                    //DB저장 실패시 UI로 원복
                    if (moveSuccess == false)
                    {
                        ((PMenuButton)targetBtn).TempChecked = false;
                        ((PMenuButton)moveBtn).TempChecked = false;
                        // On failure, both buttons are only unchecked. The method then returns
                        // before the source button changes and before LoadDBInfo runs.
                        PME_Common.ShowSaveFailedDialog();
                        // This early return also skips the reset of MoveTag, TargetTag, MoveName
                        // and TargetName at the end of the method.
                        return;
                    }

                    //무비 버튼 위치변경
                    ((PMenuButton)moveBtn).MenuName = targetName;
                    ((PMenuButton)moveBtn).Tag = TargetTag;
                    ((PMenuButton)moveBtn).TempChecked = true;

                    ((PMenuButton)targetBtn).TempChecked = false;

                    //무비 버튼 위치 변경 기존 db 저장
                    if (moveBtn.Tag != null)
                    {
                        // The source's old slot is saved only when the source received a tag.
                        // Dropping onto an empty cell therefore writes one UPDATE, for the target
                        // slot only.
                        if (moveBtn.Tag.GetType() == typeof(MODIFIERITEMINFO)) //모디파이어 아이템
                        {
                            moveSuccess = UpdateModifierItemLocation(moveBtn);
                        }
                        else //모디파이어 추가 타입
                        {
                            moveSuccess = UpdateModifierAdditionalLocation(moveBtn);
                        }

                        //DB저장 실패시 UI로 원복
                        if (moveSuccess == false)
                        {
                            ((PMenuButton)targetBtn).TempChecked = false;
                            ((PMenuButton)moveBtn).TempChecked = false;
                            PME_Common.ShowSaveFailedDialog();
                        }
                    }

                    // Reloads the stored layout so that the follow-up redraw works from the saved
                    // positions rather than from the swapped button state.
                    LoadDBInfo();

                    //순서변경 후처리
                    if (targetBtn.Tag != null && targetBtn.Tag.GetType() == typeof(MODIFIERITEMINFO)) //모디파이어 아이템
                    {
                        // The target now holds the dropped item, and its modifier_hcode tells
                        // which group's items to redraw on the current ItemsPage.
                        MODIFIERITEMINFO gv_currentItem = ((MODIFIERITEMINFO)targetBtn.Tag);
                        fn_dispmenuitem(gv_currentItem.modifier_hcode, ItemsPage);
                    }
                    else
                    {
                        // For an additional-type drop, the single TempChecked item button is found
                        // and its click handler is run again to redraw its additional types.
                        // SingleOrDefault throws if more than one button matches.
                        var gv_controllist = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked == true);
                        var gv_selctbutton = gv_controllist.SingleOrDefault();
                        this.poschkButton1_Click(gv_selctbutton, null);
                    }
                }
                else //추가타입이면
                {
                    //정렬 대상 정보 불러오기
                    if (moveBtn != null && moveBtn.Tag != null)
                    {
                        // This is the group branch. It mirrors the item branch but uses Checked
                        // instead of TempChecked and stores the names in the MoveName/TargetName
                        // fields.
                        MoveTag = moveBtn.Tag;
                    }
                    if (targetBtn != null && targetBtn.Tag != null)
                    {
                        TargetTag = targetBtn.Tag;
                    }

                    //순서 바꾸기
                    MoveName = ((PBImgRadioButton)moveBtn).Text;
                    // MoveName and TargetName hold the button captions so that the second half of
                    // the swap can restore the target's old caption onto the source.
                    TargetName = ((PBImgRadioButton)targetBtn).Text;

                    //TargetBtn 에 MoveBtn의 속성 할당
                    ((PBImgRadioButton)targetBtn).Text = MoveName;
                    ((PBImgRadioButton)targetBtn).Tag = MoveTag;
                    ((PBImgRadioButton)targetBtn).Checked = true;

                    ((PBImgRadioButton)moveBtn).Checked = false;

                    //DB 비교하여 적용하기
                    bool bCheck = UpdateModifierGroupLocation(targetBtn);         //대상버튼의 태그값을 가져와 업데이트 진행
                    // The target's group position has to be saved before the source is changed. On
                    // failure, both radios are unchecked and the method returns.
                    if (bCheck == false)
                    {
                        ((PBImgRadioButton)targetBtn).Checked = false;
                        ((PBImgRadioButton)moveBtn).Checked = false;
                        PME_Common.ShowSaveFailedDialog();
                        return;
                    }

                    //무비 버튼 위치변경
                    ((PBImgRadioButton)moveBtn).Text = TargetName;
                    ((PBImgRadioButton)moveBtn).Tag = TargetTag;
                    ((PBImgRadioButton)moveBtn).Checked = true;

                    ((PBImgRadioButton)targetBtn).Checked = false;

                    //무비 버튼 위치변경 시 기존 위치 저장
                    if (moveBtn.Tag != null)
                    {
                        // Writes the dragged-from slot with the group that used to be at the
                        // target. This makes the drop a true exchange of two group positions.
                        bCheck = UpdateModifierGroupLocation(moveBtn);         //무비버튼의 태그값을 가져와 업데이트 진행
                        if (bCheck == false)
                        {
                            ((PBImgRadioButton)targetBtn).Checked = false;
                            ((PBImgRadioButton)moveBtn).Checked = false;
                            PME_Common.ShowSaveFailedDialog();
                        }
                    }

                    // GroupPage is read before ShowData runs, and that value is passed to
                    // fn_dismenugrp, so the redraw uses the page that was showing when the drop
                    // happened.
                    int PreviousPage = GroupPage;

                    ShowData();
                    fn_dismenugrp(PreviousPage);
                }

                //정렬 종료시 제거
                MoveTag = null;
                // Clearing these fields keeps one drop's values from carrying into the next drop.
                TargetTag = null;
                MoveName = null;
                TargetName = null;
            }
        }

        //버튼 Drag 진입 이벤트
        private void btnModifier_DragEnter(object sender, DragEventArgs e)
        {
            //버튼 캐스팅
            Control moveBtn, targetBtn;

            //그룹/아이템이면
            if (sender.GetType() == typeof(PMenuButton))
            {
                // The same type dispatch as in DragDrop. Here only the target is used, to draw the
                // hover border.
                moveBtn = e.Data.GetData(typeof(PMenuButton)) as PMenuButton;
            }
            else //추가타입이면
            {
                moveBtn = e.Data.GetData(typeof(PBImgRadioButton)) as PBImgRadioButton;
            }

            //그룹/아이템이면
            if (sender.GetType() == typeof(PMenuButton))
            {
                targetBtn = sender as PMenuButton;
            }
            else //추가타입이면
            {
                targetBtn = sender as PBImgRadioButton;
            }

            // Setting a non-None effect is what allows WinForms to raise DragDrop on this button
            // when the mouse is released.
            e.Effect = DragDropEffects.Move;

            //버튼 Graphics 및 Rectangle 셋팅
            Graphics g = targetBtn.CreateGraphics();
            // The border is drawn straight onto the control's surface and is not kept. The next
            // repaint erases it, and DragLeave forces that repaint.
            Rectangle rectangle = targetBtn.ClientRectangle;
            rectangle.X += 1;
            // Shifting X by 1 and narrowing by 1 keeps the left edge of the 4-pixel inset border
            // inside the visible area.
            rectangle.Width -= 1;

            //Pen 정의하기 4px
            using (Pen pen = new Pen(Color.FromArgb(50, 86, 236), 4))
            {
                // Inset alignment draws the whole pen width inside the rectangle, so the border is
                // not clipped at the button's edges.
                pen.Alignment = PenAlignment.Inset;
                g.DrawRectangle(pen, rectangle);
            }
        }

        //버튼 Drag 이탈 이벤트
        private void btnModifier_DragLeave(object sender, EventArgs e)
        {
            //버튼 캐스팅
            Control moveBtn;

            //그룹/아이템이면
            if (sender.GetType() == typeof(PMenuButton))
            {
                // Invalidate schedules a repaint of the button, which wipes out the border drawn
                // in DragEnter.
                moveBtn = sender as PMenuButton;
            }
            else //추가타입이면
            {
                moveBtn = sender as PBImgRadioButton;
            }

            //원복
            moveBtn.Invalidate();
        }

        //버튼 MouseDown 이벤트
        private void btnModifier_MouseDown(object sender, MouseEventArgs e)
        {
            //버튼 캐스팅
            Control targetBtn;

            //그룹/아이템이면
            if (sender.GetType() == typeof(PMenuButton))
            {
                targetBtn = sender as PMenuButton;
            }
            else //추가타입이면
            {
                targetBtn = sender as PBImgRadioButton;
            }

            // Only an occupied button, one with a non-null Tag, can arm a drag. Pressing on an
            // empty slot leaves the flag off.
            if (targetBtn.Tag != null)
            {
                IsMenuMouseDown = true;
            }
            else
            {
                IsMenuMouseDown = false;
            }
        }

        //버튼 MouseMove 이벤트
        private void btnModifier_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires many times. The flag limits drags to moves that follow a MouseDown
            // on a tagged button without a MouseUp in between.
            if (IsMenuMouseDown)
            {
                //버튼 캐스팅
                Control targetBtn = new Control();

                //그룹/아이템이면
                if (sender.GetType() == typeof(PMenuButton))
                {
                    targetBtn = sender as PMenuButton;
                }
                else //추가타입이면
                {
                    targetBtn = sender as PBImgRadioButton;
                }

                //태그가 비어있지 않으면
                if (targetBtn.Tag != null)
                {
                    //그룹/아이템이면
                    if (targetBtn.GetType() == typeof(PMenuButton))
                    {
                        // The button must already be selected, through TempChecked for items and
                        // additional types or Checked for groups. A press-and-drag on an
                        // unselected button does nothing.
                        if (((PMenuButton)targetBtn).TempChecked == false)
                        {
                            // The flag stays set here. A later move, after the button has become
                            // checked, can still start the drag.
                            return;
                        }
                    }
                    else //추가타입이면
                    {
                        if (((PBImgRadioButton)targetBtn).Checked == false)
                        {
                            return;
                        }
                    }

                    //드래그 이벤트 실행하기
                    targetBtn.DoDragDrop(targetBtn, DragDropEffects.Move);
                }
                //태그가 비어있으면
                else
                {
                    // An empty button disarms the flag, so moving over it does not keep checking
                    // for a drag.
                    IsMenuMouseDown = false;
                }
            }
        }

        //버튼 MouseUp 이벤트
        private void btnModifier_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse without a drag ends any pending drag attempt.
            IsMenuMouseDown = false;
        }

        //SQL 문자열 값의 작은따옴표 이스케이프
        private static string SqlEscape(object value)
        {
            // Doubles each single quote so that the value can sit inside a quoted SQL literal. For
            // example, O'Neil becomes O''Neil, and null becomes an empty string.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        //모디파이어그룹 위치 변경 업데이트
        private bool UpdateModifierGroupLocation(object sender)
        {
            try
            {
                // Only groups use this method. A non-radio sender or an empty Tag returns false
                // without touching the database.
                PBImgRadioButton btn = sender as PBImgRadioButton;
                if (btn == null) return false;
                if (btn.Tag == null) return false;

                // If the Tag is not a MODEHINFO, this cast throws, and the catch below turns that
                // into a false return.
                MODEHINFO jos_mod_hinfo = (MODEHINFO)btn.Tag;
                // The slot number is taken from the digits in the control name. For example, a
                // name ending in 3 gives LOCY "3". LOCZ stores the current group page.
                string LOCY = Regex.Replace(btn.Name, @"[^0-9]+", string.Empty);
                StringBuilder sbSQLCmd = new StringBuilder();
                sbSQLCmd.AppendLine("UPDATE TEMPLET_H SET LOCY='" + LOCY + "',LOCZ='" + GroupPage.ToString() + "' ");
                sbSQLCmd.AppendLine("WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE = '" + SqlEscape(jos_mod_hinfo.modifier_hcode) + "'; ");
                sbSQLCmd.AppendLine("");

                // The method returns true once DBExec returns without throwing. Any exception is
                // logged and reported as false, which DragDrop then shows as a save failure.
                clsDBProcess.DBExec(sbSQLCmd.ToString(), true);
                return true;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Moving Modifier Item", Log4NetLogger.LogType.Debug, ex);
                return false;
            }
        }

        //모디파이어 아이템 위치 변경 업데이트
        private bool UpdateModifierItemLocation(object sender)
        {
            try
            {
                PMenuButton btn = sender as PMenuButton;
                if (btn == null) return false;
                if (btn.Tag == null) return false;

                // The cast throws for a non-item tag, and the catch returns false.
                MODIFIERITEMINFO jos_mod_iteminfo = (MODIFIERITEMINFO)btn.Tag;

                string LOCX = "", LOCY = "";
                // Passing the button makes GetItemPosition read this button's name rather than
                // look for the checked one. If no slot matches, LOCX and LOCY are written as empty
                // strings.
                GetItemPosition(ref LOCX, ref LOCY, btn);

                StringBuilder sbSQLCmd = new StringBuilder();
                sbSQLCmd.AppendLine("-- Update Modifier Item Location");
                // One row in TEMPLET_LOCATION holds the item's position for the template.
                sbSQLCmd.AppendLine("UPDATE TEMPLET_LOCATION SET LOCX='" + LOCX + "',LOCY='" + LOCY + "',LOCZ='" + ItemsPage.ToString() + "' ");
                sbSQLCmd.AppendLine("WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(jos_mod_iteminfo.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(jos_mod_iteminfo.modifier_ecode) + "'; ");
                sbSQLCmd.AppendLine("");
                sbSQLCmd.AppendLine("-- Update Modifier Item Location");
                // The same position is then written into TEMPLET_ITEMS once for each ItemCodes
                // entry. An empty ItemCodes list updates only the location row.
                foreach (var itm in ItemCodes)
                {
                    sbSQLCmd.AppendLine("UPDATE TEMPLET_ITEMS SET LOCX='" + LOCX + "',LOCY='" + LOCY + "',LOCZ='" + ItemsPage.ToString() + "' ");
                    sbSQLCmd.AppendLine("WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(jos_mod_iteminfo.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(jos_mod_iteminfo.modifier_ecode) + "'");
                    // The size value from Util.GetValueOrNULL is wrapped in ISNULL with an empty
                    // string, and the SizeCode column is compared against the result.
                    sbSQLCmd.AppendLine("AND ITEM_CODE='" + SqlEscape(itm.ItemCode) + "' AND SizeCode=ISNULL(" + Util.GetValueOrNULL(itm.SizeCode) + ",'')");
                    sbSQLCmd.AppendLine("");
                }

                clsDBProcess.DBExec(sbSQLCmd.ToString(), true);
                return true;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Moving Modifier Item", Log4NetLogger.LogType.Debug, ex);
                return false;
            }
        }

        //모디파이어 추가타입 위치 변경 업데이트
        private bool UpdateModifierAdditionalLocation(object sender)
        {
            try
            {
                StringBuilder sbSQLCmd = new StringBuilder();
                PMenuButton btn = sender as PMenuButton;
                // The owning modifier item is the single checked poschkButton. If there is none,
                // the Tag access throws. If there are several, SingleOrDefault throws. Either way
                // the method returns false.
                PMenuButton selectedbtn = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked == true).SingleOrDefault();
                MODIFIERITEMINFO jos_mod_iteminfo = (MODIFIERITEMINFO)selectedbtn.Tag;
                ADDTYPEINFO jos_add_typeinfo = (ADDTYPEINFO)btn.Tag;

                // Additional types store only a slot number (LOCY) and a page (LOCZ from
                // AdditionalPage), with no column.
                string LOCY = Regex.Replace(btn.Name, @"[^0-9]+", string.Empty);

                sbSQLCmd.AppendLine("UPDATE TEMPLET_D");
                sbSQLCmd.AppendLine("SET LOCY='" + LOCY + "'");
                sbSQLCmd.AppendLine(", LOCZ='" + AdditionalPage.ToString() + "'");
                sbSQLCmd.AppendLine("WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(jos_mod_iteminfo.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(jos_mod_iteminfo.modifier_ecode) + "' AND ADDITIONAL_CODE='" + SqlEscape(jos_add_typeinfo.addtypecode) + "'");

                clsDBProcess.DBExec(sbSQLCmd.ToString(), true);
                return true;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error in Moving Additional Type", Log4NetLogger.LogType.Debug, ex);
                return false;
            }
        }

        #endregion 버튼 드래그&드랍 기능

        //초기화면 뒤로
        private void btnBack_MouseClick(object sender, MouseEventArgs e)
        {
            // Assigning DialogResult on a modal form closes it, and the caller receives Retry.
            this.DialogResult = DialogResult.Retry;
        }

        //모디파이어 아이템 숨기기
        private void btnHideModifier_Click(object sender, EventArgs e)
        {
            // The item to hide is the single TempChecked poschkButton. If none is selected,
            // nothing happens.
            var gv_controllist = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked == true);
            var gv_selctbutton = gv_controllist.SingleOrDefault();

            if (gv_selctbutton != null && gv_selctbutton.Tag != null)
            {
                MODIFIERITEMINFO modifier_item = ((MODIFIERITEMINFO)gv_selctbutton.Tag);

                StringBuilder sbSQLCmd = new StringBuilder();
                foreach (var itemsize in ItemCodes)
                {
                    // For each item/size in ItemCodes, this sets HIDE=1 on an existing
                    // TEMPLET_ITEMS row or inserts a new hidden row, so every listed item ends up
                    // hidden.
                    sbSQLCmd.AppendLine("IF EXISTS (SELECT TM_CODE FROM TEMPLET_ITEMS WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(modifier_item.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(modifier_item.modifier_ecode) + "' AND ITEM_CODE='" + SqlEscape(itemsize.ItemCode) + "' AND SizeCode=ISNULL(" + Util.GetValueOrNULL(itemsize.SizeCode) + ",''))");
                    sbSQLCmd.AppendLine("BEGIN");
                    sbSQLCmd.AppendLine("UPDATE TEMPLET_ITEMS SET HIDE=1");
                    sbSQLCmd.AppendLine("WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(modifier_item.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(modifier_item.modifier_ecode) + "' AND ITEM_CODE='" + SqlEscape(itemsize.ItemCode) + "' AND SizeCode=ISNULL(" + Util.GetValueOrNULL(itemsize.SizeCode) + ",'')");
                    sbSQLCmd.AppendLine("END");
                    sbSQLCmd.AppendLine("ELSE");
                    sbSQLCmd.AppendLine("INSERT INTO TEMPLET_ITEMS(TM_CODE,MODIFIER_HCODE,MODIFIER_ECODE,ITEM_CODE,SizeCode,HIDE)");
                    sbSQLCmd.AppendLine("VALUES ('" + SqlEscape(TemplateCode) + "','" + SqlEscape(modifier_item.modifier_hcode) + "','" + SqlEscape(modifier_item.modifier_ecode) + "','" + SqlEscape(itemsize.ItemCode) + "',ISNULL(" + Util.GetValueOrNULL(itemsize.SizeCode) + ",''),1)");
                }

                clsDBProcess.DBExec(sbSQLCmd.ToString(), true);

                // Reloads the layout so that the hidden-items list below reflects the rows just
                // written.
                LoadDBInfo();

                //모디파이어 그룹 선택
                PBImgRadioButton gv_grouprdo = tlpModifierGroups.Controls.OfType<PBImgRadioButton>().Where(m => m.Name.Contains("rdoGroup") && m.Checked == true).SingleOrDefault();

                // The hidden-items grid is rebuilt for the group whose rdoGroup radio is checked.
                BindHiddenItems((MODEHINFO)gv_grouprdo.Tag);
                // The selected slot is cleared on screen so that it looks empty without a full
                // redraw.
                gv_selctbutton.BackColor = Color.White;
                gv_selctbutton.Tag = null;
                gv_selctbutton.MenuName = string.Empty;
                gv_selctbutton.MenuImagePath = string.Empty;
                gv_selctbutton.BaseColor = Color.White;
            }
        }

        //GRID 아이템 클릭시 버튼에 할당
        private void grdHiddenItems_Click(object sender, EventArgs e)
        {
            // Clicking a grid row immediately places that hidden modifier into the currently
            // selected slot.
            ApplyExistModifierData();
        }

        //숨겨진 모디파이어 아이템을 선택된 버튼에 적용
        private void ApplyExistModifierData()
        {
            // Returns when the grid holds at most one row, so there is no row after the first to
            // apply.
            if (grdHiddenItems.Rows.Count <= 1) return;

            StringBuilder sbSQLCmd = new StringBuilder();

            PBImgRadioButton gv_grouprdo = tlpModifierGroups.Controls.OfType<PBImgRadioButton>().Where(m => m.Name.Contains("rdoGroup") && m.Checked == true).SingleOrDefault();
            MODEHINFO jos_modhinfo = (MODEHINFO)gv_grouprdo.Tag;

            // Each grid row's UserData holds its DataRow, and its MODIFIER_ECODE names the
            // modifier being restored.
            DataRow dr = (DataRow)grdHiddenItems.Rows[grdHiddenItems.RowSel].UserData;

            var gv_controllist = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked == true);
            var gv_selctbutton = gv_controllist.SingleOrDefault();

            if (gv_selctbutton == null) return;

            TableLayoutPanelCellPosition gv_cell;
            string gv_LOCX = "", gv_LOCY = "", gv_LOCZ = "";

            // No sender is passed, so the position comes from the TempChecked button. That slot
            // must be found, because int.Parse of an empty LOCX or LOCY throws.
            GetItemPosition(ref gv_LOCX, ref gv_LOCY);
            if (gv_selctbutton != null)
            {
                gv_LOCZ = ItemsPage.ToString();
            }

            gv_cell = new TableLayoutPanelCellPosition(int.Parse(gv_LOCX), int.Parse(gv_LOCY));

            //포지션지정해서 추가
            foreach (var itemsize in ItemCodes)
            {
                // First, every TEMPLET_ITEMS row of this group and item/size that sits in the
                // target slot on this page is deleted, whatever its ECODE, so the slot is freed.
                sbSQLCmd.AppendLine("DELETE FROM TEMPLET_ITEMS");
                sbSQLCmd.AppendLine("WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(jos_modhinfo.modifier_hcode) + "' ");
                sbSQLCmd.AppendLine("AND ITEM_CODE='" + SqlEscape(itemsize.ItemCode) + "' AND SizeCode=ISNULL(" + Util.GetValueOrNULL(itemsize.SizeCode) + ",'')");
                sbSQLCmd.AppendLine("AND LOCX = '" + gv_LOCX + "' AND LOCY = '" + gv_LOCY + "' AND LOCZ = '" + gv_LOCZ + "'");

                // TEMPLET_LOCATION is then upserted to the slot, with the K-prefixed columns and
                // HIDE set to 0 on insert. This block repeats for each ItemCodes entry and writes
                // the same values each time.
                sbSQLCmd.AppendLine("IF NOT EXISTS (SELECT TM_CODE FROM TEMPLET_LOCATION WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(jos_modhinfo.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(dr["MODIFIER_ECODE"]) + "')");
                sbSQLCmd.AppendLine("BEGIN");
                sbSQLCmd.AppendLine("INSERT INTO TEMPLET_LOCATION(TM_CODE,MODIFIER_HCODE,MODIFIER_ECODE,LOCX,LOCY,LOCZ,KLOCX,KLOCY,KLOCZ,HIDE)");
                sbSQLCmd.AppendLine("VALUES ('" + SqlEscape(TemplateCode) + "','" + SqlEscape(jos_modhinfo.modifier_hcode) + "','" + SqlEscape(dr["MODIFIER_ECODE"]) + "','" + gv_LOCX + "','" + gv_LOCY + "','" + gv_LOCZ + "',0,0,0,0)");
                sbSQLCmd.AppendLine("END");
                sbSQLCmd.AppendLine("ELSE");
                sbSQLCmd.AppendLine("BEGIN");
                sbSQLCmd.AppendLine("UPDATE TEMPLET_LOCATION SET LOCX='" + gv_LOCX + "',LOCY='" + gv_LOCY + "',LOCZ='" + gv_LOCZ + "' WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(jos_modhinfo.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(dr["MODIFIER_ECODE"]) + "'");
                sbSQLCmd.AppendLine("END");
                sbSQLCmd.AppendLine();

                // Finally, the item row is either unhidden and moved into the slot, or inserted
                // visible at that slot.
                sbSQLCmd.AppendLine("IF EXISTS (SELECT TM_CODE FROM TEMPLET_ITEMS WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(jos_modhinfo.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(dr["MODIFIER_ECODE"]) + "' AND ITEM_CODE='" + SqlEscape(itemsize.ItemCode) + "' AND SizeCode=ISNULL(" + Util.GetValueOrNULL(itemsize.SizeCode) + ",''))");
                sbSQLCmd.AppendLine("BEGIN");
                sbSQLCmd.AppendLine("UPDATE TEMPLET_ITEMS SET HIDE=0,LOCX='" + gv_LOCX + "',LOCY='" + gv_LOCY + "',LOCZ='" + gv_LOCZ + "'");
                sbSQLCmd.AppendLine("WHERE TM_CODE='" + SqlEscape(TemplateCode) + "' AND MODIFIER_HCODE='" + SqlEscape(jos_modhinfo.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlEscape(dr["MODIFIER_ECODE"]) + "' AND ITEM_CODE='" + SqlEscape(itemsize.ItemCode) + "' AND SizeCode=ISNULL(" + Util.GetValueOrNULL(itemsize.SizeCode) + ",'')");
                sbSQLCmd.AppendLine("END");
                sbSQLCmd.AppendLine("ELSE");
                sbSQLCmd.AppendLine("INSERT INTO TEMPLET_ITEMS(TM_CODE,MODIFIER_HCODE,MODIFIER_ECODE,ITEM_CODE,SizeCode,LOCX,LOCY,LOCZ,HIDE)");
                sbSQLCmd.AppendLine("VALUES ('" + SqlEscape(TemplateCode) + "','" + SqlEscape(jos_modhinfo.modifier_hcode) + "','" + SqlEscape(dr["MODIFIER_ECODE"]) + "','" + SqlEscape(itemsize.ItemCode) + "',ISNULL(" + Util.GetValueOrNULL(itemsize.SizeCode) + ",''),'" + gv_LOCX + "','" + gv_LOCY + "','" + gv_LOCZ + "',0)");
            }

            // The whole batch runs as one query through the COMMON database manager, and its
            // boolean result chooses between refresh and error message.
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (dbm.ExecuteQuery(sbSQLCmd.ToString()))
            {
                try
                {
                    // The slot is unchecked before the reload so that the redraw that follows
                    // starts with no item selected.
                    gv_selctbutton.TempChecked = false;

                    LoadDBInfo();

                    // Clicking the group radio again re-selects the group, and then that group's
                    // items are redrawn on the current page.
                    gv_grouprdo.PerformClick();
                    fn_dispmenuitem(jos_modhinfo.modifier_hcode, ItemsPage);
                }
                catch
                {
                    // If the save succeeded but the refresh throws, a message is shown and the
                    // method returns.
                    using (F_BAS_MESSAGE Message = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        Message.ShowDialog();
                        return;
                    }
                }
            }
            else
            {
                // Shown when ExecuteQuery reports failure. Nothing on screen is changed in that
                // case.
                using (F_BAS_MESSAGE Message = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    Message.ShowDialog();
                }
            }
        }

        //아이템 포지션 체크
        private void GetItemPosition(ref string LOCX, ref string LOCY, object sender = null)
        {
            // Slots form a 6-row by 4-column grid numbered row by row as i*4+j. For example,
            // poschkButton9 gives i=2 and j=1, so LOCX is "1" and LOCY is "2". If nothing matches,
            // the ref values stay as they were.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    var gv_controllist = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked == true);
                    var gv_selctbutton = gv_controllist.SingleOrDefault();

                    //sender가 null 이 아니면
                    if (sender != null)
                    {
                        //sender 로 캐스팅 하여 버튼 할당
                        gv_selctbutton = sender as PMenuButton;
                    }

                    //선택된 버튼이 null 이 아니면
                    if (gv_selctbutton != null)
                    {
                        int cnt = i * 4 + j;
                        string gv_num = Regex.Replace(gv_selctbutton.Name, @"[^0-9]+", string.Empty);

                        if (gv_num == cnt.ToString())
                        {
                            LOCX = j.ToString();
                            LOCY = i.ToString();
                            return;
                        }
                    }
                }
            }
        }

        //페이징 버튼 리셋
        private void ResetPagingButtons()
        {
            // Forces the six paging buttons to repaint before a drop is processed.
            btnModGrpNext.Invalidate();
            btnModGrpPrev.Invalidate();
            btnmoditemNext.Invalidate();
            btnmoditemPrev.Invalidate();
            btnNextAddType.Invalidate();
            btnPrevAddType.Invalidate();
        }

        //폼 디스포즈
        protected override void Dispose(bool disposing)
        {
            // The disposing flag and components check follow the standard WinForms pattern, so the
            // designer container is released only during an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
