/*
 * Handles the modifier-group settings screen's editing actions: placing a template modifier into a
 * group's item grid, drag-and-drop swapping of buttons, copying one group's modifiers into
 * another, and a few small pickers and toggles. A drag runs across several handlers in order:
 * MouseDown sets IsMenuMouseDown only when the button holds a Tag, MouseMove starts DoDragDrop
 * only for a checked button, DragEnter draws a border, DragLeave erases it, and DragDrop swaps the
 * two buttons and saves each new position. MouseUp clears the flag. MoveTag, TargetTag, MoveName
 * and TargetName hold the swapped values during a drop. Every change is written with SQL built
 * from strings, and afterwards the screen is reloaded from the database.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using RENRAVEL.CustomControl.CheckedButtons;
#endregion

namespace POPs.OPERATING.Settings
{
	#region F_SET_MODIFIER_GROUPS -------------------------------------------------------------------
	public partial class F_SET_MODIFIER_GROUPS : POSForm
	{
        /// <summary>
        /// Adds the template modifier selected in grdTemplate to the checked group, at the grid
        /// cell of the checked item button and on the current ItemsPage. If the group already has
        /// that modifier, it only unhides and repositions it.
        /// </summary>
        private void ApplyExistModifierData()
        {
            // A count of 1 means only the grid's header row is present, so there is no template to
            // apply.
            if(grdTemplate.Rows.Count > 1)//so there is at least one element in the menu
            {
                StringBuilder strQry = new StringBuilder();
                PMenuButton selectedType = tbPanel_AddTYPE.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("btnADDTYPE") && m.TempChecked).FirstOrDefault();
                PBImgRadioButton selectedGroup = rdoModifiersGroups.Controls.OfType<PBImgRadioButton>().Where(m => m.Name.Contains("rdoGroup") && m.Checked).FirstOrDefault();
                MODEHINFO groupInfo = ((MODEHINFO)selectedGroup.Tag);
                DataRow template = (DataRow)grdTemplate.Rows[grdTemplate.RowSel].UserData;
                PMenuButton selectedItem = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked).FirstOrDefault();
                // A free cell has to be chosen as the target, otherwise nothing is written.
                if (selectedItem == null) return;
                string KitchenDisplay = "";
                string KilllLocReport = "";
                // GetItemPosition fills both strings with the target cell: KitchenDisplay is used
                // as the column and LOCX, and KilllLocReport as the row and LOCY. int.Parse throws
                // if either is not numeric.
                GetItemPosition(ref KitchenDisplay, ref KilllLocReport, null);
                TableLayoutPanelCellPosition newPosition = new TableLayoutPanelCellPosition(int.Parse(KitchenDisplay), int.Parse(KilllLocReport));
                // One T-SQL batch. If the group lacks this modifier, a MODIFIER_D row is inserted
                // and the template's additional-type rows are copied from the template's own group
                // into this group. Otherwise only the existing MODIFIER_D row is updated, and its
                // additional rows are left as they are.
                strQry.AppendLine(string.Format("IF NOT EXISTS (SELECT * FROM MODIFIER_D WHERE MODIFIER_HCODE = '{0}' AND MODIFIER_ECODE = '{1}')", SqlText(groupInfo.modifier_hcode), SqlText(template["MODIFIER_ECODE"])));
                strQry.AppendLine("BEGIN");
                strQry.AppendLine("    INSERT INTO MODIFIER_D (MODIFIER_HCODE, MODIFIER_ECODE,HIDE,LOCX,LOCY,LOCZ) ");
                strQry.AppendLine("VALUES ('" + SqlText(groupInfo.modifier_hcode) + "','" + SqlText(template["MODIFIER_ECODE"]) + "','0','" + KitchenDisplay + "','" + KilllLocReport + "','" + ItemsPage.ToString() + "') ");

                strQry.AppendLine("    INSERT INTO MODIFIER_ENTITY_ADDITIONAL (MODIFIER_HCODE,MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT, DELIVERY, DRIVETHRU, IVCONVERT,LOCY,LOCZ) ");
                strQry.AppendLine("    SELECT '" + SqlText(groupInfo.modifier_hcode) + "',MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT, DELIVERY, DRIVETHRU, IVCONVERT,LOCY,LOCZ ");
                strQry.AppendLine("    FROM MODIFIER_ENTITY_ADDITIONAL WHERE MODIFIER_HCODE='" + SqlText(template["MODIFIER_HCODE"]) + "' AND MODIFIER_ECODE='" + SqlText(template["MODIFIER_ECODE"]) + "' ");
                strQry.AppendLine("END");
                strQry.AppendLine("ELSE");
                strQry.AppendLine("BEGIN");
                strQry.AppendLine(string.Format("    UPDATE MODIFIER_D SET HIDE = 0, LOCX = '{0}', LOCY = '{1}', LOCZ = '{2}' WHERE MODIFIER_HCODE = '{3}' AND MODIFIER_ECODE = '{4}'", KitchenDisplay, KilllLocReport, ItemsPage.ToString(), SqlText(groupInfo.modifier_hcode), SqlText(template["MODIFIER_ECODE"])));
                strQry.AppendLine("END");
                // Runs on the COMMON connection. A false return means the batch failed, and
                // message 5638 is shown.
                DBManager manager = cGlobal.GetDBManager("COMMON");
                if (manager.ExecuteQuery(strQry.ToString()))
                {
                    try
                    {
                        // Unchecks the cell that was just filled, so CheckNextButton can move the
                        // selection on after the reload.
                        selectedItem.TempChecked = false;
                        LoadDBInfo();
                        fn_dispmenuitem(groupInfo.modifier_hcode, ItemsPage); //메뉴아이템들 보여주는 화면 다시 리로드
                        BindTemplates();
                        BindTemplateItems();
                        // Moves the checked mark to the next free cell, so several templates can
                        // be placed one after another.
                        CheckNextButton(newPosition);
                    }
                    catch
                    {
                        // Any exception while refreshing the screen after a successful save shows
                        // message 5433. The database change is not undone.
                        using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                        {
                            dlg.ShowDialog();
                            return;
                        }
                    }
                }
                else
                {
                    using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        dlg.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Checks the first button with no Tag (an empty cell) in the 6x4 grid of poschkButton0 to
        /// poschkButton23. The scan runs in row-major order and starts at the button found at the
        /// given position.
        /// </summary>
        private void CheckNextButton(TableLayoutPanelCellPosition position)
        {
            PMenuButton guessedBtn = (PMenuButton)tbPanel_modItem.GetControlFromPosition(position.Column, position.Row);
            // The index is the digits of the button name. For example, "poschkButton7" gives 7,
            // and the scan then looks at cells 7, 8, … 23. If every one of those is occupied, no
            // button is checked.
            int index = int.Parse(Regex.Replace(guessedBtn.Name, "[^0-9]+", string.Empty));
            // When the last cell (23) was the one filled, the scan starts again from cell 0.
            if (index == 23) index = 0;
            for (int r = 0; r < 6; r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    int cellIdx = (r * 4) + c;
                    if (cellIdx >= index)
                    {
                        PMenuButton newCellAfterCurrent = (PMenuButton)tbPanel_modItem.Controls["poschkButton" + cellIdx.ToString()];
                        if (newCellAfterCurrent.Tag == null)
                        {
                            newCellAfterCurrent.TempChecked = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the recipe picker. No clears the inventory link, and Yes stores the chosen name in
        /// Text and the code in Tag. Any other result leaves the field unchanged.
        /// </summary>
        private void txtInventoryItem_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_MODIFIER_RECIPE_N dlg = new F_SET_MODIFIER_RECIPE_N())
            {
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.No)//choose none
                {
                    txtInventoryItem.Text = string.Empty;
                    txtInventoryItem.Tag = null;
                    return;
                }
                else if (result == DialogResult.Yes)//a recipe has been chosen
                {
                    txtInventoryItem.Text = dlg.GetName();
                    txtInventoryItem.Tag = dlg.GetCode();
                    return;
                }
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        /// <summary>
        /// Shows the drop target by painting a 4-pixel blue border straight onto the control while
        /// something is dragged over it.
        /// </summary>
        private void btnModifier_DragEnter(object sender, DragEventArgs e)
        {
            Control sourceControl;
            if (sender.GetType() == typeof(PMenuButton))
            {
                sourceControl = e.Data.GetData(typeof(PMenuButton)) as PMenuButton;
            }
            else
            {
                sourceControl = e.Data.GetData(typeof(PBImgRadioButton)) as PBImgRadioButton;
            }

            Control targetControl;
            if (sender.GetType() == typeof(PMenuButton))
            {
                targetControl = sender as PMenuButton;
            }
            else
            {
                targetControl = sender as PBImgRadioButton;
            }

            e.Effect = DragDropEffects.Move;
            // Painting through CreateGraphics is not kept by the control's own Paint, so the
            // border disappears at the next repaint. DragLeave uses this to remove it.
            Graphics graph = targetControl.CreateGraphics();
            Rectangle borderRect = targetControl.ClientRectangle;
            // Moves the left edge in by one pixel. Together with the inset pen alignment, this
            // keeps the border inside the client area.
            borderRect.X = borderRect.X + 1;
            borderRect.Width = borderRect.Width - 1;
            using (var pen = new Pen(Color.FromArgb(50, 86, 236), 4))
            {
                pen.Alignment = PenAlignment.Inset;
                graph.DrawRectangle(pen
                    , borderRect);

            }
        }

        /// <summary>
        /// Removes the DragEnter border by forcing the control to repaint.
        /// </summary>
        private void btnModifier_DragLeave(object sender, EventArgs e)
        {
            Control ctrl;
            if (sender.GetType() == typeof(PMenuButton))
            {
                ctrl = sender as PMenuButton;
            }
            else
            {
                ctrl = sender as PBImgRadioButton;
            }
            ctrl.Invalidate();
        }

        /// <summary>
        /// Swaps the dragged button with the button it was dropped on, in two saved steps. First
        /// the target takes the source's name and Tag and is saved. Then the source takes the
        /// target's old name and Tag and is saved. PMenuButton senders are item or additional-type
        /// buttons, and PBImgRadioButton senders are group buttons.
        /// </summary>
        private void btnModifier_DragDrop(object sender, DragEventArgs e)
        {
            // Clears the flag so that a later MouseMove does not start a new drag.
            IsMenuMouseDown = false;
            Control sourceControl;
            if (sender.GetType() == typeof(PMenuButton))
            {
                sourceControl = e.Data.GetData(typeof(PMenuButton)) as PMenuButton;
            }
            else
            {
                sourceControl = e.Data.GetData(typeof(PBImgRadioButton)) as PBImgRadioButton;
            }

            Control targetControl;
            if (sender.GetType() == typeof(PMenuButton))
            {
                targetControl = sender as PMenuButton;
            }
            else
            {
                targetControl = sender as PBImgRadioButton;
            }
            if (sourceControl != null && targetControl != null)
            {

                // Repaints the paging buttons, which may have had a DragEnter border drawn on them
                // during the drag.
                ResetPagingButtons();

                if (sender.GetType() == typeof(PMenuButton))
                {

                    bool updated = false;
                    // MoveTag and TargetTag are only set when the button has a Tag. When the
                    // target cell was empty, TargetTag stays null and the source cell becomes
                    // empty after the swap.
                    if (sourceControl != null)
                    {
                        if (sourceControl.Tag != null)
                        {
                            MoveTag = sourceControl.Tag;
                        }
                    }
                    if (targetControl != null)
                    {
                        if (targetControl.Tag != null)
                        {
                            TargetTag = targetControl.Tag;
                        }
                    }
                    string sourceName = ((PMenuButton)sourceControl).MenuName;
                    string targetName = ((PMenuButton)targetControl).MenuName;

                    ((PMenuButton)targetControl).MenuName = sourceName;
                    ((PMenuButton)targetControl).Tag = MoveTag;
                    ((PMenuButton)targetControl).TempChecked = true;
                    ((PMenuButton)sourceControl).TempChecked = false;
                    // A MODIFIERITEMINFO tag means an item in the group grid. Any other tag is
                    // treated as an additional type of the checked item.
                    if (targetControl.Tag.GetType() == typeof(MODIFIERITEMINFO))
                    {
                        ResetModifiersBaseColor();
                        updated = UpdateModifierItemLocation(targetControl);
                    }
                    else//additinal
                    {
                        updated = UpdateModifierAdditionalLocation(targetControl);
                    }

                    // If the first save fails, the method returns before the source is changed.
                    // The screen then shows the source's data on both buttons until the next
                    // reload.
                    if (!updated)
                    {
                        ((PMenuButton)targetControl).TempChecked = false;
                        ((PMenuButton)sourceControl).TempChecked = false;
                        PME_Common.ShowSaveFailedDialog();
                        return;
                    }

                    ((PMenuButton)sourceControl).MenuName = targetName;
                    ((PMenuButton)sourceControl).Tag = TargetTag;
                    ((PMenuButton)sourceControl).TempChecked = true;
                    ((PMenuButton)targetControl).TempChecked = false;
                    // An empty source, meaning the drop went into a free cell, needs no second
                    // save.
                    if (sourceControl.Tag != null)
                    {
                        if (sourceControl.Tag.GetType() == typeof(MODIFIERITEMINFO))
                        {
                            updated = UpdateModifierItemLocation(sourceControl);
                        }
                        else
                        {
                            updated = UpdateModifierAdditionalLocation(sourceControl);
                        }

                        if (!updated)
                        {
                            ((PMenuButton)targetControl).TempChecked = false;
                            ((PMenuButton)sourceControl).TempChecked = false;
                            PME_Common.ShowSaveFailedDialog();
                        }
                    }

                    // Reloads from the database so that the buttons show what was saved rather
                    // than the swapped values in memory.
                    LoadDBInfo();
                    if (targetControl.Tag != null && targetControl.Tag.GetType() == typeof(MODIFIERITEMINFO))
                    {
                        MODIFIERITEMINFO temp = (MODIFIERITEMINFO)(targetControl.Tag);
                        fn_dispmenuitem(temp.modifier_hcode, ItemsPage);
                        BindTemplates();
                        BindTemplateItems();
                    }
                    else
                    {
                        // For additional types, the item that is still checked is clicked again
                        // through its handler, so its additional-type panel is rebuilt with the
                        // new positions.
                        PMenuButton selectedItem = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked).FirstOrDefault();
                        BindTemplates();
                        BindTemplateItems();
                        poschkButton1_Click(selectedItem, null);
                    }
                }
                else
                {
                    if (sourceControl != null)
                    {
                        if (sourceControl.Tag != null)
                        {
                            MoveTag = sourceControl.Tag;
                        }
                    }
                    if (targetControl != null)
                    {
                        if (targetControl.Tag != null)
                        {
                            TargetTag = targetControl.Tag;
                        }
                    }
                    // The group swap works like the item swap, but it uses the button Text instead
                    // of MenuName and Checked instead of TempChecked.
                    MoveName = ((PBImgRadioButton)sourceControl).Text;
                    TargetName = ((PBImgRadioButton)targetControl).Text;
                    ((PBImgRadioButton)targetControl).Text = MoveName;
                    ((PBImgRadioButton)targetControl).Tag = MoveTag;
                    ((PBImgRadioButton)targetControl).Checked = true;
                    ((PBImgRadioButton)sourceControl).Checked = false;
                    if (!UpdateModifierGroupLocation(targetControl))
                    {
                        ((PBImgRadioButton)targetControl).Checked = false;
                        ((PBImgRadioButton)sourceControl).Checked = false;
                        PME_Common.ShowSaveFailedDialog();
                        return;
                    }

                    ((PBImgRadioButton)sourceControl).Text = TargetName;
                    ((PBImgRadioButton)sourceControl).Tag = TargetTag;
                    ((PBImgRadioButton)sourceControl).Checked = true;
                    ((PBImgRadioButton)targetControl).Checked = false;
                    if (sourceControl.Tag != null)
                        if (!UpdateModifierGroupLocation(sourceControl))
                        {
                            ((PBImgRadioButton)targetControl).Checked = false;
                            ((PBImgRadioButton)sourceControl).Checked = false;
                            PME_Common.ShowSaveFailedDialog();
                        }

                    // GroupPage is captured before ShowData reloads, so fn_dismenugrp redraws the
                    // page the user was on.
                    var bakPage = GroupPage;
                    ShowData();
                    fn_dismenugrp(bakPage);
                }
                // Clears the swap state so that a later drop cannot reuse a Tag from this one.
                MoveTag = null;
                TargetTag = null;
                MoveName = null;
                TargetName = null;
            }
        }

        /// <summary>
        /// Invalidates all six group, item and additional-type paging buttons so that they repaint.
        /// </summary>
        private void ResetPagingButtons()
        {
            btnModGrpNext.Invalidate();
            btnModGrpPrev.Invalidate();
            btnmoditemNext.Invalidate();
            btnmoditemPrev.Invalidate();
            btnNextAddType.Invalidate();
            btnPrevAddType.Invalidate();
        }

        /// <summary>
        /// Saves an additional-type button's position under the item currently checked in
        /// tbPanel_modItem. LOCY is the digits of the button name, for example "5" from a name
        /// ending in 5, and LOCZ is AdditionalPage.
        /// </summary>
        private bool UpdateModifierAdditionalLocation(Object sender)
        {
            try
            {
                StringBuilder strAlterMenu = new StringBuilder();

                PMenuButton sourceButton = sender as PMenuButton;
                PMenuButton selectedGroup = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked).FirstOrDefault();
                // Throws when no item is checked or its Tag is not MODIFIERITEMINFO. The catch
                // below turns this into a false return.
                MODIFIERITEMINFO selectedItem = (MODIFIERITEMINFO)(selectedGroup.Tag);
                ADDTYPEINFO targetInfo = (ADDTYPEINFO)(sourceButton.Tag);
                string index = Regex.Replace(sourceButton.Name, "[^0-9]+", string.Empty);
                strAlterMenu.AppendLine("UPDATE MODIFIER_ENTITY_ADDITIONAL");
                strAlterMenu.AppendLine("SET LOCY='" + index + "'");
                strAlterMenu.AppendLine(", LOCZ='" + AdditionalPage.ToString() + "'");
                strAlterMenu.AppendLine("WHERE MODIFIER_HCODE='" + SqlText(selectedItem.modifier_hcode) + "' AND MODIFIER_ECODE='" + SqlText(selectedItem.modifier_ecode) + "' AND ADDITIONAL_CODE='" + SqlText(targetInfo.addtypecode) + "'");

                clsDBProcess.DBExec(strAlterMenu.ToString(), true, false);
                return true;
            }
            catch (Exception e)
            {
                // Failures are only logged here. The caller shows the save-failed dialog when this
                // returns false.
                clsUtil.L4NLogger.AppendLog("Error in Moving Additional Type", Log4NetLogger.LogType.Error, e);
                return false;
            }
        }

        /// <summary>
        /// Turns any value into text for a quoted SQL literal by doubling each single quote, so
        /// "O'Neil" becomes "O''Neil". A null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Arms a drag only when the pressed button holds a Tag, so empty cells can never be
        /// dragged.
        /// </summary>
        private void btnModifier_MouseDown(object sender, MouseEventArgs e)
        {
            Control targetControl;
            if (sender.GetType() == typeof(PMenuButton))
            {
                targetControl = sender as PMenuButton;
            }
            else
            {
                targetControl = sender as PBImgRadioButton;
            }

            if (targetControl.Tag != null)
            {
                IsMenuMouseDown = true;
            }
            else
            {
                IsMenuMouseDown = false;
            }
        }

        /// <summary>
        /// Starts the drag once the mouse moves with the button held down. A button that is not
        /// checked is skipped, so the user has to select a button before dragging it.
        /// </summary>
        private void btnModifier_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMenuMouseDown)
            {
                Control targetControl = new Control();
                if (sender.GetType() == typeof(PMenuButton))
                {
                    targetControl = sender as PMenuButton;
                }
                else
                {
                    targetControl = sender as PBImgRadioButton;
                }

                if (targetControl.Tag == null)
                {
                    IsMenuMouseDown = false;
                    return;
                }
                else
                {
                    //skip dragging in case a modifier item's check is not selected
                    if (targetControl.GetType() == typeof(PMenuButton))
                    {
                        if (!((PMenuButton)targetControl).TempChecked)
                            return;
                    }
                    else if (!((PBImgRadioButton)targetControl).Checked)
                        return;
                }

                // DoDragDrop blocks until the drop ends. The control itself is the data object,
                // which DragEnter and DragDrop read back with GetData by its type.
                targetControl.DoDragDrop(targetControl, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Copies every modifier from the group chosen in cboGroup into the group selected on
        /// screen, after the user confirms.
        /// </summary>
        private void btnGroupCopy_Click(object sender, EventArgs e)
        {
            PBImgRadioButton selectedGroup = rdoModifiersGroups.Controls.OfType<PBImgRadioButton>().Where(m => m.Name.Contains("rdoGroup") && m.Checked).FirstOrDefault();
            if (selectedGroup == null || selectedGroup.Tag == null) return;
            MODEHINFO currentGroup = ((MODEHINFO)selectedGroup.Tag);

            // Copying a group onto itself is skipped.
            if (currentGroup.modifier_hcode == cboGroup.SelectedValue?.ToString()) return;

            string selectedGroupName = dtModGroup.Rows.OfType<DataRow>().Where(m => m["MODIFIER_HCODE"]?.ToString() == cboGroup.SelectedValue?.ToString()).Select(m => m["NAME"]?.ToString()).FirstOrDefault();
            // Message 6411 takes the source group name first and then the target group name.
            string message = string.Format(clsConfig.getmsg("6411"), selectedGroupName, currentGroup.modifier_name);

            using(F_BAS_MESSAGE f = new F_BAS_MESSAGE("",message, MsgBtn.YESNO))
            {
                if(f.ShowDialog() == DialogResult.OK)
                {
                    CopyAllModifiers(cboGroup.SelectedValue?.ToString(), currentGroup.modifier_hcode);
                }
            }
        }

        /// <summary>
        /// Replaces all of TargetGroup's modifier data with SourceGroup's, in one batch.
        /// </summary>
        private void CopyAllModifiers(string SourceGroup, string TargetGroup)
        {
            try
            {
                StringBuilder strQry = new StringBuilder();
                // Empties the target's TEMPLET_D and TEMPLET_LOCATION rows, which are not
                // refilled, as well as its MODIFIER_D and MODIFIER_ENTITY_ADDITIONAL rows.
                strQry.AppendLine("DELETE FROM TEMPLET_D WHERE MODIFIER_HCODE='" + SqlText(TargetGroup) + "';");
                strQry.AppendLine("DELETE FROM TEMPLET_LOCATION WHERE MODIFIER_HCODE='" + SqlText(TargetGroup) + "';");
                strQry.AppendLine("DELETE FROM MODIFIER_D WHERE MODIFIER_HCODE='" + SqlText(TargetGroup) + "';");
                strQry.AppendLine("DELETE FROM MODIFIER_ENTITY_ADDITIONAL WHERE MODIFIER_HCODE='" + SqlText(TargetGroup) + "';");

                strQry.AppendLine("INSERT INTO MODIFIER_D(MODIFIER_HCODE,MODIFIER_ECODE,HIDE,LOCX,LOCY,LOCZ)");
                // Copies only the source's visible modifiers (HIDE=0), with their LOCX, LOCY and
                // LOCZ positions unchanged.
                strQry.AppendLine("SELECT '" + SqlText(TargetGroup) + "',MODIFIER_ECODE,0,LOCX,LOCY,LOCZ FROM MODIFIER_D WHERE MODIFIER_HCODE='" + SqlText(SourceGroup) + "' AND HIDE=0");

                strQry.AppendLine("INSERT INTO MODIFIER_ENTITY_ADDITIONAL(MODIFIER_HCODE,MODIFIER_ECODE,ADDITIONAL_CODE,DSPCHK,PRICE,COST,QTY,UNIT,IVCONVERT,DINEIN,TAKEOUT,DELIVERY,DRIVETHRU,LOCY,LOCZ)");
                // Copies only the additional types shown in the source (DSPCHK=1), writing DSPCHK
                // as 1 and keeping price, cost, quantity, order-type flags and positions.
                strQry.AppendLine("SELECT '" + SqlText(TargetGroup) + "',MODIFIER_ECODE,ADDITIONAL_CODE,1,PRICE,COST,QTY,UNIT,IVCONVERT,DINEIN,TAKEOUT,DELIVERY,DRIVETHRU,LOCY,LOCZ FROM MODIFIER_ENTITY_ADDITIONAL WHERE MODIFIER_HCODE='" + SqlText(SourceGroup) + "' AND DSPCHK=1");
                clsDBProcess.DBExec(strQry.ToString(), true, false);
                PME_Common.ShowSaveSucessfulDialog();
                LoadDBInfo();
                fn_dispmenuitem(TargetGroup, ItemsPage);
                BindTemplates();
                BindTemplateItems();
            }
            catch (Exception ex)
            {
                // On failure the error is only logged. No message is shown and the screen is not
                // reloaded.
                clsUtil.L4NLogger.AppendLog("Error Copying All modifier items", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Shows or hides the standalone panel. It then updates the first checked item in the
        /// 24-cell grid: standalone turns it lime green and disables the additional-type panel, and
        /// otherwise it gets its blue color back and the panel is re-enabled.
        /// </summary>
        private void chkStandaloneModifier_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStandaloneModifier.Checked)
            {
                pnlStandloneModifier.Visible = true;
            }
            else
            {
                pnlStandloneModifier.Visible = false;
            }

            for (int idx = 0; idx < 24; idx++)
            {
                PMenuButton item = (PMenuButton)tbPanel_modItem.Controls["poschkButton" + idx.ToString()];
                if (item.TempChecked)
                {
                    if (chkStandaloneModifier.Checked)
                    {
                        tbPanel_AddTYPE.Enabled = false;
                        item.BaseColor = Color.LimeGreen;
                    }
                    else
                    {
                        tbPanel_AddTYPE.Enabled = true;
                        item.BaseColor = Color.FromArgb(118, 151, 250);
                    }
                    // Only the first checked item is changed. If no item is checked,
                    // tbPanel_AddTYPE stays in its current enabled state.
                    return;
                }
            }
        }

        private void posLabel15_Click(object sender, EventArgs e)
        {
            // Clicking the label toggles the checkbox, which runs
            // chkStandaloneModifier_CheckedChanged.
            chkStandaloneModifier.Checked = !chkStandaloneModifier.Checked;
        }

        private void btnModifier_MouseUp(object sender, MouseEventArgs e) => IsMenuMouseDown = false;

        /// <summary>
        /// Opens the link dialog with its tags panel and the form's current link id, tags and
        /// allergens. The values are copied back only when the dialog returns OK, and they are not
        /// saved here.
        /// </summary>
        private void btnLink_Click(object sender, EventArgs e)
        {
            using(POPs.OPERATING.Codes.F_CODE_DELIVERECT_PLU DeliverecDlg = new POPs.OPERATING.Codes.F_CODE_DELIVERECT_PLU())
            {
                DeliverecDlg.ShowTagsPanel = true;
                DeliverecDlg.DeliverectLinkId = DeliverectLinkId;
                DeliverecDlg.Deliverect_Tags = Deliverect_Tags;
                DeliverecDlg.Deliverect_Allergens = Deliverect_Allergens;
                if(DeliverecDlg.ShowDialog() == DialogResult.OK)
                {
                    DeliverectLinkId = DeliverecDlg.DeliverectLinkId;
                    Deliverect_Tags = DeliverecDlg.Deliverect_Tags;
                    Deliverect_Allergens = DeliverecDlg.Deliverect_Allergens;
                }
            }
        }
	}
	#endregion
}
