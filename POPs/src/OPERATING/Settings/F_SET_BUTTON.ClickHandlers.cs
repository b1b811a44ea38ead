/*
 * Event handlers for a layout editor that places list buttons into TableLayoutPanel grids for the
 * main, table, order and settle screens. Each free grid cell holds a PBLineRadioButton, and the
 * checked one marks where the next placed button goes. Clicking a list button replaces the checked
 * slot with a copy of that button, greys the list button, frees the cell of any earlier copy and
 * checks the next free cell. Copies are recognised by holding the list button in their Tag.
 * Clicking a copy reverses this, restoring the list button's LightSteelBlue colour and leaving a
 * checked empty slot, while saving and closing act only on the selected tab.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON : POSForm
    {
        /// <summary>
        /// Saves only the layout of the selected tab, and a tab matching none of the branches saves
        /// nothing. The two settle tabs share SaveSettleButtonLayout and differ only in the code
        /// letter, grid and current-page value they pass.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                SaveMainButtonLayout();
            }
            else if (tabControl1.SelectedTab == tabPage2)
            {
                SaveTableButtonLayout();
            }
            else if (tabControl1.SelectedTab == tabPage3)
            {
                SaveOrderButtonLayout();
            }
            else if (tabControl1.SelectedTab == tabPage4)
            {
                SaveSettleButtonLayout("G", tlpSettle, CurrentPageTlpSettle);
            }
            else if (tabControl1.SelectedTab == tabPage10)
            {
                SaveSettleButtonLayout("M", tlpSettleDel, CurrentPageTlpSettleDel);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // A true result from GetCompareResult against mCurrentList is taken as "nothing
            // changed", so the form closes with Cancel and no prompt.
            bool isUnchanged = OperationsUtil.GetCompareResult(mCurrentList, this);
            if (isUnchanged)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                // Unsaved edits exist, so the user is asked before the form closes; the dialog
                // texts come from clsConfig.getmsg.
                using (F_BAS_MESSAGE msgForm = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (msgForm.ShowDialog() == DialogResult.OK)
                    {
                        // Saving goes through the Save button's handler, so only the selected
                        // tab's grid is written. The null arguments do no harm because
                        // btnSave_Click never reads them.
                        this.btnSave_Click(null, null);
                        // The form closes only when mSuccess is set after the save; otherwise it
                        // stays open with the edits still in place.
                        if (mSuccess)
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    else
                    {
                        // Any answer other than OK discards the edits and closes with Cancel.
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Removes a placed copy from the main grids. The list button in its Tag becomes selectable
        /// again, and the freed cell becomes a checked empty slot, so the next list click fills
        /// this same cell.
        /// </summary>
        private void mainLayoutButton_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            var listBtn = btn.Tag as PBImgButton;
            listBtn.BaseColor = Color.LightSteelBlue;
            TableLayoutPanel panel = null;
            // The sender may sit in any of the four main grids, so its panel is looked up before
            // its cell can be read.
            if (tlpMainTopLayout.Controls.Contains(btn))
            {
                panel = tlpMainTopLayout;
            }
            else if (tlpMainBottomLayout1.Controls.Contains(btn))
            {
                panel = tlpMainBottomLayout1;
            }
            else if (tlpMainBottomLayout2.Controls.Contains(btn))
            {
                panel = tlpMainBottomLayout2;
            }
            else if (tlpMainBottomLayout3.Controls.Contains(btn))
            {
                panel = tlpMainBottomLayout3;
            }
            // The cell is captured before the control is removed, because the replacement slot
            // must go into the same column and row.
            var position = panel.GetCellPosition(btn);
            panel.Controls.Remove(btn);
            
            // Main-grid slots get mainRadioButton_CheckedChanged, like the slots created when a
            // copy moves away in mainListButton_MouseClick.
            var rb = CreateLineRadioButton(mainRadioButton_CheckedChanged);
            panel.Controls.Add(rb, position.Column, position.Row);
            // Checking the new slot makes it the insertion point for the next list-button click.
            rb.Checked = true;
        }

        /// <summary>
        /// Performs the same removal as the main grids, but for the single tlpTable grid; its slots
        /// carry no CheckedChanged handler.
        /// </summary>
        private void tableLayoutButton_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            var listBtn = btn.Tag as PBImgButton;
            listBtn.BaseColor = Color.LightSteelBlue;
            var position = tlpTable.GetCellPosition(btn);
            tlpTable.Controls.Remove(btn);
            
            var rb = CreateLineRadioButton(null);
            tlpTable.Controls.Add(rb, position.Column, position.Row);
            rb.Checked = true;
        }

        /// <summary>
        /// The five order handlers differ only in the pair of page panels and the slot handler they
        /// pass to OrderLayoutButtonClick.
        /// </summary>
        private void orderDLayoutButton_Click(object sender, EventArgs e)
        {
            OrderLayoutButtonClick(sender, tlpOrderD0, tlpOrderD1, orderDRadioButton_CheckedChanged);
        }

        private void orderTLayoutButton_Click(object sender, EventArgs e)
        {
            OrderLayoutButtonClick(sender, tlpOrderT0, tlpOrderT1, orderTRadioButton_CheckedChanged);
        }

        private void orderCLayoutButton_Click(object sender, EventArgs e)
        {
            OrderLayoutButtonClick(sender, tlpOrderC0, tlpOrderC1, orderCRadioButton_CheckedChanged);
        }

        private void orderALayoutButton_Click(object sender, EventArgs e)
        {
            OrderLayoutButtonClick(sender, tlpOrderA0, tlpOrderA1, orderARadioButton_CheckedChanged);
        }

        private void orderELayoutButton_Click(object sender, EventArgs e)
        {
            OrderLayoutButtonClick(sender, tlpOrderE0, tlpOrderE1, orderERadioButton_CheckedChanged);
        }

        /// <summary>
        /// These handlers each work on one panel, the ...2 grid of a group, through
        /// OrderSLayoutButtonClick.
        /// </summary>
        private void orderDSLayoutButton_Click(object sender, EventArgs e)
        {
            OrderSLayoutButtonClick(sender, tlpOrderD2);
        }

        private void orderTSLayoutButton_Click(object sender, EventArgs e)
        {
            OrderSLayoutButtonClick(sender, tlpOrderT2);
        }

        /// <summary>
        /// Removes a placed copy from a single panel: it restores the list button's colour, then
        /// puts a handler-less empty slot in the copy's cell and checks it.
        /// </summary>
        private void OrderSLayoutButtonClick(object sender, TableLayoutPanel targetPanel)
        {
            Control btn = sender as Control;
            var listBtn = btn.Tag as PBImgButton;
            listBtn.BaseColor = Color.LightSteelBlue;
            var position = targetPanel.GetCellPosition(btn);
            targetPanel.Controls.Remove(btn);

            var rb = CreateLineRadioButton(null);
            targetPanel.Controls.Add(rb, position.Column, position.Row);
            rb.Checked = true;
        }

        /// <summary>
        /// The orderCS and orderAS handlers route through OrderCLayoutButtonClick, whose steps
        /// match OrderSLayoutButtonClick.
        /// </summary>
        private void orderCSLayoutButton_Click(object sender, EventArgs e)
        {
            OrderCLayoutButtonClick(sender, tlpOrderC2);
        }

        /// <summary>
        /// The sender must be a child of targetPanel for GetCellPosition and Remove to act on it,
        /// and its Tag must hold the list button whose colour is reset.
        /// </summary>
        private void OrderCLayoutButtonClick(object sender, TableLayoutPanel targetPanel)
        {
            Control btn = sender as Control;
            var listBtn = btn.Tag as PBImgButton;
            listBtn.BaseColor = Color.LightSteelBlue;
            var position = targetPanel.GetCellPosition(btn);
            targetPanel.Controls.Remove(btn);

            var rb = CreateLineRadioButton(null);
            targetPanel.Controls.Add(rb, position.Column, position.Row);
            rb.Checked = true;
        }

        private void orderASLayoutButton_Click(object sender, EventArgs e)
        {
            OrderCLayoutButtonClick(sender, tlpOrderA2);
        }

        /// <summary>
        /// Shared removal for the two-page order grids. It finds whether page0 or page1 holds the
        /// sender, then swaps the sender for a checked empty slot wired to eventHander, so slots
        /// freed here behave like those freed in OrderButtonMouseClick.
        /// </summary>
        private void OrderLayoutButtonClick(object sender,
            TableLayoutPanel page0,
            TableLayoutPanel page1,
            EventHandler eventHander)
        {
            Control btn = sender as Control;
            var listBtn = btn.Tag as PBImgButton;
            listBtn.BaseColor = Color.LightSteelBlue;
            TableLayoutPanel panel = null;
            if (page0.Controls.Contains(btn))
            {
                panel = page0;
            }
            else if (page1.Controls.Contains(btn))
            {
                panel = page1;
            }
            var position = panel.GetCellPosition(btn);
            panel.Controls.Remove(btn);

            var rb = CreateLineRadioButton(eventHander);
            panel.Controls.Add(rb, position.Column, position.Row);
            rb.Checked = true;
        }

        /// <summary>
        /// Removes a placed copy from tlpSettle and leaves a checked empty slot in its cell.
        /// </summary>
        private void settleLayoutButton_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            var listBtn = btn.Tag as PBImgButton;
            listBtn.BaseColor = Color.LightSteelBlue;
            var position = tlpSettle.GetCellPosition(btn);
            tlpSettle.Controls.Remove(btn);
            
            var rb = CreateLineRadioButton(null);
            tlpSettle.Controls.Add(rb, position.Column, position.Row);
            rb.Checked = true;
            // Dropping the entry means the guard in settleListButton_MouseClick no longer finds a
            // false flag for this button, so it can be placed again.
            if (_stateSettleBtn.ContainsKey(listBtn))
            {
                _stateSettleBtn.Remove(listBtn);
            }
        }
        /// <summary>
        /// Mirrors settleLayoutButton_Click for tlpSettleDel, clearing the button's entry in
        /// _stateSettleDelBtn instead.
        /// </summary>
        private void SettleDelLayoutButton_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            var listBtn = btn.Tag as PBImgButton;
            listBtn.BaseColor = Color.LightSteelBlue;
            var position = tlpSettleDel.GetCellPosition(btn);
            tlpSettleDel.Controls.Remove(btn);

            var rb = CreateLineRadioButton(null);
            tlpSettleDel.Controls.Add(rb, position.Column, position.Row);
            rb.Checked = true;
            if (_stateSettleDelBtn.ContainsKey(listBtn))
            {
                _stateSettleDelBtn.Remove(listBtn);
            }
        }

        /// <summary>
        /// Places the clicked list button into the main grids at the checked slot, moving any copy
        /// it already has.
        /// </summary>
        private void mainListButton_MouseClick(object sender, MouseEventArgs e)
        {
            PBImgButton btn = sender as PBImgButton;
            Control oentry = null;
            TableLayoutPanel topPanel = null;
            Control sentry = null;
            TableLayoutPanel targetPanel = null;
            // All four grids are scanned, so the checked slot and an existing copy of btn may lie
            // in different panels. If several slots are checked, the one met last wins, whether in
            // a later panel or later in Controls order.
            foreach (Control c in tlpMainTopLayout.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                        targetPanel = tlpMainTopLayout;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(btn))
                {
                    oentry = c;
                    topPanel = tlpMainTopLayout;
                }
            }
            foreach (Control c in tlpMainBottomLayout1.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                        targetPanel = tlpMainBottomLayout1;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(btn))
                {
                    oentry = c;
                    topPanel = tlpMainBottomLayout1;
                }
            }
            foreach (Control c in tlpMainBottomLayout2.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                        targetPanel = tlpMainBottomLayout2;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(btn))
                {
                    oentry = c;
                    topPanel = tlpMainBottomLayout2;
                }
            }
            foreach (Control c in tlpMainBottomLayout3.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                        targetPanel = tlpMainBottomLayout3;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(btn))
                {
                    oentry = c;
                    topPanel = tlpMainBottomLayout3;
                }
            }
            // With no checked slot there is nowhere to place the button, so nothing changes, not
            // even its colour.
            if (sentry == null)
            {
                return;
            }
            //先默认要直接禁用按钮
            btn.BaseColor = Color.DarkGray;
            {
                // The slot's cell is captured before the slot is removed, so the copy lands in
                // exactly that cell.
                var targetPosition = targetPanel.GetCellPosition(sentry);
                targetPanel.Controls.Remove(sentry);

                //将目标按钮添加到对应的Panel中
                var tmb = CreateDefaultButton(btn, mainLayoutButton_Click);
                // Copies in the top grid show the image above the text, while copies in the bottom
                // grids show it to the left of the text.
                if (targetPanel.Equals(tlpMainTopLayout))
                {
                    tmb.TextImageRelation = TextImageRelation.ImageAboveText;
                    tmb.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                }
                else
                {
                    tmb.TextImageRelation = TextImageRelation.ImageBeforeText;
                    tmb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                }
                targetPanel.Controls.Add(tmb, targetPosition.Column, targetPosition.Row);

                //删除原布局中按钮并将空白添加到该位置
                if (oentry != null)
                {
                    // A copy already placed elsewhere is moved, not duplicated: its old cell
                    // becomes an unchecked empty slot.
                    var originPosition = topPanel.GetCellPosition(oentry);
                    topPanel.Controls.Remove(oentry);
                    var rb = CreateLineRadioButton(mainRadioButton_CheckedChanged);
                    topPanel.Controls.Add(rb, originPosition.Column, originPosition.Row);
                }

                //判断删除成功后布局中是否没有选中的节点并将其转换为可选择状态
                {
                    // The search starts at the cell just filled, which now holds the copy, so it
                    // finds the first free cell after it in row-major order. Free cells before it,
                    // including a cell vacated above, are not revisited.
                    var entry = GetNextEmptyControl(targetPosition, targetPanel);
                    // Only the top grid spills over, continuing from cell (0,0) of
                    // tlpMainBottomLayout1. When no slot is found, none stays checked, and later
                    // list clicks return early until a slot is checked by hand.
                    if (entry == null && targetPanel.Equals(tlpMainTopLayout))
                    {
                        var initialPosition = new TableLayoutPanelCellPosition(0, 0);
                        entry = GetNextEmptyControl(initialPosition, tlpMainBottomLayout1);
                    }
                    // Checking the found slot makes it the next insertion point.
                    if (entry != null)
                    {
                        ((RadioButton)(entry as PBLineRadioButton)).Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Single-grid version of the main placement for tlpTable. Copies show the image left of
        /// the text and are wired to tableLayoutButton_Click, and the search for the next free cell
        /// stays within tlpTable.
        /// </summary>
        private void tableListButton_MouseClick(object sender, MouseEventArgs e)
        {
            PBImgButton btn = sender as PBImgButton;
            Control oentry = null;
            TableLayoutPanel topPanel = tlpTable;
            Control sentry = null;
            TableLayoutPanel targetPanel = tlpTable;
            foreach (Control c in tlpTable.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(btn))
                {
                    oentry = c;
                }
            }
            if (sentry == null)
            {
                return;
            }
            btn.BaseColor = Color.DarkGray;
            {
                var targetPosition = targetPanel.GetCellPosition(sentry);
                targetPanel.Controls.Remove(sentry);
                var tmb = CreateDefaultButton(btn, tableLayoutButton_Click);
                tmb.TextImageRelation = TextImageRelation.ImageBeforeText;
                tmb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                targetPanel.Controls.Add(tmb, targetPosition.Column, targetPosition.Row);
                // An earlier copy in tlpTable is replaced by an empty slot without a
                // CheckedChanged handler.
                if (oentry != null)
                {
                    var originPosition = topPanel.GetCellPosition(oentry);
                    topPanel.Controls.Remove(oentry);
                    var rb = CreateLineRadioButton(null);
                    topPanel.Controls.Add(rb, originPosition.Column, originPosition.Row);
                }
                {
                    var entry = GetNextEmptyControl(targetPosition, targetPanel);
                    if (entry != null)
                    {
                        ((RadioButton)(entry as PBLineRadioButton)).Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Placement for the two-page order grids. eventHandler is wired to the new copy so that
        /// clicking it later removes it, and radioEventHandler goes to the slot left where an
        /// earlier copy stood.
        /// </summary>
        private void OrderButtonMouseClick(PBImgButton eventButton,
            TableLayoutPanel page0Panel,
            TableLayoutPanel page1Panel,
            EventHandler eventHandler,
            EventHandler radioEventHandler)
        {
            Control oentry = null;
            TableLayoutPanel topPanel = null;
            Control sentry = null;
            TableLayoutPanel targetPanel = null;
            // Both pages are scanned in turn, so a checked slot on page1 overrides one found on
            // page0.
            foreach (Control c in page0Panel.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                        targetPanel = page0Panel;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(eventButton))
                {
                    oentry = c;
                    topPanel = page0Panel;
                }
            }
            foreach (Control c in page1Panel.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                        targetPanel = page1Panel;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(eventButton))
                {
                    oentry = c;
                    topPanel = page1Panel;
                }
            }
            if (sentry == null)
            {
                return;
            }
            // The button is greyed only after a slot has been found, so a click with no checked
            // slot leaves it unchanged.
            eventButton.BaseColor = Color.DarkGray;
            {
                var targetPosition = targetPanel.GetCellPosition(sentry);
                targetPanel.Controls.Remove(sentry);
                var tmb = CreateDefaultButton(eventButton, eventHandler);
                // Unlike the other grids, only the text alignment of the copy is set here.
                tmb.TextAlignment = ContentAlignment.MiddleCenter;
                targetPanel.Controls.Add(tmb, targetPosition.Column, targetPosition.Row);
                if (oentry != null)
                {
                    var originPosition = topPanel.GetCellPosition(oentry);
                    topPanel.Controls.Remove(oentry);
                    var rb = CreateLineRadioButton(radioEventHandler);
                    topPanel.Controls.Add(rb, originPosition.Column, originPosition.Row);
                }
                {
                    var entry = GetNextEmptyControl(targetPosition, targetPanel);
                    // When no free cell follows on page0, the search continues at the first cell
                    // of page1; a full page1 does not spill back to page0.
                    if (entry == null && targetPanel.Equals(page0Panel))
                    {
                        var initialPosition = new TableLayoutPanelCellPosition(0, 0);
                        entry = GetNextEmptyControl(initialPosition, page1Panel);
                    }
                    if (entry != null)
                    {
                        ((RadioButton)(entry as PBLineRadioButton)).Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Overload for the single ...2 order panels. The copy gets its image above the text with
        /// 4/12/4/12 padding (left, top, right, bottom), and freed cells get handler-less slots;
        /// topPanel and tarPanel both refer to targetPanel.
        /// </summary>
        private void OrderButtonMouseClick(PBImgButton eventButton,
            TableLayoutPanel targetPanel,
            EventHandler eventHandler)
        {
            Control oentry = null;
            TableLayoutPanel topPanel = targetPanel;
            Control sentry = null;
            TableLayoutPanel tarPanel = targetPanel;
            foreach (Control c in targetPanel.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(eventButton))
                {
                    oentry = c;
                }
            }
            if (sentry == null)
            {
                return;
            }
            eventButton.BaseColor = Color.DarkGray;
            {
                var targetPosition = tarPanel.GetCellPosition(sentry);
                tarPanel.Controls.Remove(sentry);
                var tmb = CreateDefaultButton(eventButton, eventHandler);
                tmb.TextImageRelation = TextImageRelation.ImageAboveText;
                tmb.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                tmb.Padding = new Padding(4,12,4,12);
                tarPanel.Controls.Add(tmb, targetPosition.Column, targetPosition.Row);
                if (oentry != null)
                {
                    var originPosition = topPanel.GetCellPosition(oentry);
                    topPanel.Controls.Remove(oentry);
                    var rb = CreateLineRadioButton(null);
                    topPanel.Controls.Add(rb, originPosition.Column, originPosition.Row);
                }
                {
                    var entry = GetNextEmptyControl(targetPosition, tarPanel);
                    if (entry != null)
                    {
                        ((RadioButton)(entry as PBLineRadioButton)).Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// The D, T, C, A and E handlers pass their two page panels, the copy's click handler and
        /// the slot handler to the two-page overload.
        /// </summary>
        private void orderDListButton_MouseClick(object sender, MouseEventArgs e)
        {
            OrderButtonMouseClick(sender as PBImgButton, tlpOrderD0, tlpOrderD1,
                orderDLayoutButton_Click, orderDRadioButton_CheckedChanged);
        }

        private void orderTListButton_MouseClick(object sender, MouseEventArgs e)
        {
            OrderButtonMouseClick(sender as PBImgButton, tlpOrderT0, tlpOrderT1,
                orderTLayoutButton_Click, orderTRadioButton_CheckedChanged);
        }

        private void orderCListButton_MouseClick(object sender, MouseEventArgs e)
        {
            OrderButtonMouseClick(sender as PBImgButton, tlpOrderC0, tlpOrderC1,
                orderCLayoutButton_Click, orderCRadioButton_CheckedChanged);
        }

        private void orderAListButton_MouseClick(object sender, MouseEventArgs e)
        {
            OrderButtonMouseClick(sender as PBImgButton, tlpOrderA0, tlpOrderA1,
                orderALayoutButton_Click, orderARadioButton_CheckedChanged);
        }

        private void orderEListButton_MouseClick(object sender, MouseEventArgs e)
        {
            OrderButtonMouseClick(sender as PBImgButton, tlpOrderE0, tlpOrderE1,
                orderELayoutButton_Click, orderERadioButton_CheckedChanged);
        }

        /// <summary>
        /// These handlers pass a single ...2 panel and the matching layout handler, which selects
        /// the single-panel overload.
        /// </summary>
        private void orderDSListButton_MouseClick(object sender, MouseEventArgs e)
        {
            OrderButtonMouseClick(sender as PBImgButton, tlpOrderD2, orderDSLayoutButton_Click);
        }

        private void orderTSListButton_MouseClick(object sender, MouseEventArgs e)
        {
            OrderButtonMouseClick(sender as PBImgButton, tlpOrderT2, orderTSLayoutButton_Click);
        }

        private void orderCSListButton_MouseClick(object sender, MouseEventArgs e)
        {
            OrderButtonMouseClick(sender as PBImgButton, tlpOrderC2, orderCSLayoutButton_Click);
        }

        private void orderASListButton_MouseClick(object sender, MouseEventArgs e)
        {
            OrderButtonMouseClick(sender as PBImgButton, tlpOrderA2, orderASLayoutButton_Click);
        }

        /// <summary>
        /// Places a list button into tlpSettle, subject to the flag kept for it in _stateSettleBtn.
        /// </summary>
        private void settleListButton_MouseClick(object sender, MouseEventArgs e)
        {
            PBImgButton btn = sender as PBImgButton;
            // A button whose flag is false is refused. A button with no entry, or with a true
            // flag, goes ahead, and settleLayoutButton_Click removes the entry when the copy is
            // clicked.
            if (_stateSettleBtn.ContainsKey(btn) && !_stateSettleBtn[btn])
            {
                return;
            }

            Control oentry = null;
            TableLayoutPanel topPanel = tlpSettle;
            Control sentry = null;
            TableLayoutPanel targetPanel = tlpSettle;
            foreach (Control c in tlpSettle.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(btn))
                {
                    oentry = c;
                }
            }
            if (sentry == null)
            {
                return;
            }
            btn.BaseColor = Color.DarkGray;
            {
                var targetPosition = targetPanel.GetCellPosition(sentry);
                targetPanel.Controls.Remove(sentry);
                // Settle copies show the image above the text with the same padding as the single
                // order panels, and clicking them runs settleLayoutButton_Click.
                var tmb = CreateDefaultButton(btn, settleLayoutButton_Click);
                tmb.TextImageRelation = TextImageRelation.ImageAboveText;
                tmb.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                tmb.Padding = new Padding(4, 12, 4, 12);
                targetPanel.Controls.Add(tmb, targetPosition.Column, targetPosition.Row);
                if (oentry != null)
                {
                    var originPosition = topPanel.GetCellPosition(oentry);
                    topPanel.Controls.Remove(oentry);
                    var rb = CreateLineRadioButton(null);
                    topPanel.Controls.Add(rb, originPosition.Column, originPosition.Row);
                }
                {
                    // The search for the next slot stays inside tlpSettle, with no spill-over to
                    // another grid.
                    var entry = GetNextEmptyControl(targetPosition, targetPanel);
                    if (entry != null)
                    {
                        ((RadioButton)(entry as PBLineRadioButton)).Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as settleListButton_MouseClick, but for tlpSettleDel, guarded by
        /// _stateSettleDelBtn and wired to SettleDelLayoutButton_Click.
        /// </summary>
        private void SettleDelListButton_MouseClick(object sender, MouseEventArgs e)
        {
            PBImgButton btn = sender as PBImgButton;
            if (_stateSettleDelBtn.ContainsKey(btn) && !_stateSettleDelBtn[btn])
            {
                return;
            }

            Control oentry = null;
            TableLayoutPanel topPanel = tlpSettleDel;
            Control sentry = null;
            TableLayoutPanel targetPanel = tlpSettleDel;
            foreach (Control c in tlpSettleDel.Controls)
            {
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked)
                    {
                        sentry = c;
                    }
                }
                else if (c.Tag != null && c.Tag.Equals(btn))
                {
                    oentry = c;
                }
            }
            if (sentry == null)
            {
                return;
            }
            btn.BaseColor = Color.DarkGray;
            {
                var targetPosition = targetPanel.GetCellPosition(sentry);
                targetPanel.Controls.Remove(sentry);
                var tmb = CreateDefaultButton(btn, SettleDelLayoutButton_Click);
                tmb.TextImageRelation = TextImageRelation.ImageAboveText;
                tmb.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                tmb.Padding = new Padding(4, 12, 4, 12);
                targetPanel.Controls.Add(tmb, targetPosition.Column, targetPosition.Row);
                if (oentry != null)
                {
                    var originPosition = topPanel.GetCellPosition(oentry);
                    topPanel.Controls.Remove(oentry);
                    var rb = CreateLineRadioButton(null);
                    topPanel.Controls.Add(rb, originPosition.Column, originPosition.Row);
                }
                {
                    var entry = GetNextEmptyControl(targetPosition, targetPanel);
                    if (entry != null)
                    {
                        ((RadioButton)(entry as PBLineRadioButton)).Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first PBLineRadioButton at or after currentPosition, scanning cells in
        /// row-major order to the end of the panel, or null if there is none. Cells before
        /// currentPosition are never examined.
        /// </summary>
        private Control GetNextEmptyControl(TableLayoutPanelCellPosition currentPosition, TableLayoutPanel currentPanel)
        {
            Control ret = null;
            // Cell (column, row) maps to index column + row × ColumnCount. For example, column 1,
            // row 2 in a 3-column panel gives 1 + 2×3 = 7, and index 7 maps back to (7 % 3, 7 / 3)
            // = (1, 2).
            int start = currentPosition.Column + currentPosition.Row * currentPanel.ColumnCount;
            // The end bound is RowCount × ColumnCount, so a panel with zero rows or columns gives
            // total 0 and the method returns null without looping.
            int total = currentPanel.RowCount * currentPanel.ColumnCount;
            for (int i = start; i < total; i++)
            {
                // Empty cells and cells holding placed copies are skipped, because only a
                // PBLineRadioButton counts as a free slot.
                if (currentPanel.GetControlFromPosition(i % currentPanel.ColumnCount,
                    i / currentPanel.ColumnCount) is PBLineRadioButton)
                {
                    ret = currentPanel.GetControlFromPosition(i % currentPanel.ColumnCount, i / currentPanel.ColumnCount);
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Unchecks every RadioButton directly in the panel, leaving it with no insertion point, so
        /// placement into it waits until a slot is checked again.
        /// </summary>
        private void InitCheckState(TableLayoutPanel tableLayoutPanel)
        {
            foreach (Control cb in tableLayoutPanel.Controls)
            {
                if (cb is RadioButton)
                    (cb as RadioButton).Checked = false;
            }
        }
    }
}
