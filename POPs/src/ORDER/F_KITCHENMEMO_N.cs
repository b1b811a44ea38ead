/*
 * Drives a full-screen kitchen-memo dialog as a passive view behind IKitchenMemoView. Button
 * clicks, memo toggles and order-grid selection are raised as events, and the subscriber answers
 * by calling the public Load and Set methods, which fill the group buttons, the memo buttons and
 * the two grids. Group buttons are paged eight at a time, using a zero-based page index that the
 * subscriber passes in. Memo buttons are paged thirty at a time, using the form's own one-based
 * pageNo; a memo page change replays the last group click so the subscriber reloads that group's
 * memos. Subscribers must attach before ShowForm, since the load, clear and paging handlers do
 * nothing without one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Models.Interface;
using Models.KitchenMemo;
using System.Linq;
using RENRAVEL.CustomControl.CheckedButtons;
using C1.Win.C1FlexGrid;
using POPs.CustomCtrl;
using System.Drawing;

namespace POPs.ORDER
{
    public partial class F_KITCHENMEMO_N : ZENMETOR.Util.POSForm, IKitchenMemoView
    {
        /// <summary>
        /// The group button clicked most recently. A click on a different button resets memo
        /// paging, and the memo Prev and Next buttons pass this sender back into btnKG1_Click.
        /// </summary>
        private object tempSender;
        /// <summary>
        /// Number of group buttons per page, matching btnKG1 to btnKG8. It is exposed to the
        /// subscriber through GetKG_PAGE_BASE.
        /// </summary>
        private readonly int KG_PAGE_BASE = 8;
        private string _itemCode = string.Empty;
        private string _itemName = string.Empty;
        private string _kGroupCode = string.Empty;

        /// <summary>
        /// One-based page of memo buttons: page 1 shows memos 0 to 29, page 2 shows 30 to 59, and
        /// so on.
        /// </summary>
        int pageNo = 1;

        public F_KITCHENMEMO_N()
            : base(true)
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Memo Group 버튼을 Init함수
        /// </summary>
        private void ClearGroupButtons()
        {
            // i runs from 1 to 8 so that it matches the names btnKG1 to btnKG8. Buttons are looked
            // up by control name, and a name with no match returns null and is skipped.
            for (int i = 1; i < 9; i++)
            {
                var target = (POPs.CustomCtrl.ModifierSideRadioButton)this.tblKG.Controls["btnKG" + i.ToString()];
                if (target != null)
                {
                    target.Text = string.Empty;
                    target.RightBottomText = string.Empty;
                    target.TagEx = string.Empty;
                    target.Visible = false;
                }
            }
        }
        /// <summary>
        /// Memo Item 버튼을 Init함수
        /// </summary>
        private void ClearMemoButtons()
        {

            // Covers btnKM0 to btnKM29, the thirty memo slots on one page. Clearing TagEx to null
            // makes GetEventArgsClickKitchenMemo send an empty memo code for a slot that was never
            // refilled.
            for (int i = 0; i < 30; i++)
            {
                var target = (RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton)this.tblKMItems.Controls["btnKM" + i.ToString()];
                if (target != null)
                {
                    target.Enabled = false;
                    target.Visible = false;
                    target.Text = "";
                    target.TagEx = null;
                }
            }
        }

        /// <summary>
        /// GRid 주문 정보를 Clear함
        /// </summary>
        private void ClearGridItem()
        {
            // Keeps only the fixed header row (row 0). This removes every order row and then hides
            // all memo buttons.
            this.grdItem.Rows.Count = 1;
            ClearMemoButtons();
        }
        private ModifierSideRadioButton FindGroupButton(string gCode)
        {
            // Looks up each button by name and compares its TagEx, the group code stored by
            // LoadKitchenMemoGroup. The loop runs KG_PAGE_BASE + 1 times; a name with no control
            // gives null and is passed over.
            for (int i = 0; i < KG_PAGE_BASE + 1; i++)
            {

                var target = this.tblKG.Controls["btnKG" + (i + 1).ToString()] as ModifierSideRadioButton;
                if (target != null && target.TagEx.Equals(gCode))
                {
                    return target;
                }
            }

            return null;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnGridRowUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.grdItem.Rows.Count > 1)
                CommandChangeSelectedItem(grdItem, false, 4);
        }

        private void btnGridDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.grdItem.Rows.Count > 1)
                CommandChangeSelectedItem(grdItem, true, 4);
        }

        private void btnGridMemoRowUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.grdMemo.Rows.Count > 1)
                CommandChangeSelectedItem(grdMemo, false, 2);
        }

        private void btnGridMemoDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.grdMemo.Rows.Count > 1)
                CommandChangeSelectedItem(grdMemo, true, 2);
        }

        /// <summary>
        /// Moves the grid's row selection by one and clamps it to the data rows, from 1 to
        /// Rows.Count - 1, then selects column col. Example with Rows.Count 5 (header plus four
        /// rows): going down from row 4 gives 5, which is not below 4, so it stays at 4. Going up
        /// from row 2 gives 1, which is kept.
        /// </summary>
        private void CommandChangeSelectedItem(C1FlexGrid grd, bool isNext, int col)
        {
            var sel = grd.Row;
            sel = isNext ?
                    (++sel) < grd.Rows.Count - 1 ? sel : grd.Rows.Count - 1 :
                    (--sel) <= 1 ? 1 : sel;
            grd.Select(sel, col);
        }

        #region Interface 구현
        public string GetStartAppPath
        {
            get
            {
                return Application.StartupPath;
            }
        }

        public int GetKG_PAGE_BASE
        {
            get
            {
                return KG_PAGE_BASE;
            }
        }

        public event EventHandler<EventArgs> EventFormLoad;
        /// <summary>
        /// Lets the subscriber fill the screen first, then checks the first group button. Without a
        /// subscriber, no group button is checked.
        /// </summary>
        private void F_KITCHENMENO_Load(object sender, EventArgs e)
        {
            var handler = this.EventFormLoad;

            if (handler != null)
            {
                handler(this, e);

                // Group Button 선택 Init
                btnKG1.Checked = true;
            }
        }

        
        public event EventHandler<EventClickKitchenMemoGroupArgs> EventClickKitchenMemoGroup;
        /// <summary>
        /// Shared Click handler for all eight group buttons. If a different button is clicked, memo
        /// paging restarts at page 1. The memo Prev and Next buttons call this handler with
        /// tempSender and null args, so the same group reloads with the new pageNo.
        /// </summary>
        private void btnKG1_Click(object sender, EventArgs e)
        {
            if (tempSender != sender)
            {
                tempSender = sender;
                pageNo = 1;
            }
            var handler = this.EventClickKitchenMemoGroup;


            if (handler != null)
            {
                var btn = sender as POPs.CustomCtrl.ModifierSideRadioButton;

                var gCode = string.Empty;
                var gName = string.Empty;

                if (btn != null)
                {
                    // TagEx holds the group code set by LoadKitchenMemoGroup. If the sender is not
                    // a group button, both code and name stay empty.
                    gCode = (string)btn.TagEx;
                    gName = btn.Text;
                }

                var args = GetEventArgsClickKitchenMemoGorup(gCode, gName);


                handler(sender, args);
            }
        }

        private EventClickKitchenMemoGroupArgs GetEventArgsClickKitchenMemoGorup(string gCode, string gName)
        {
            var e = new EventClickKitchenMemoGroupArgs(gCode, gName);
            return e;
        }
        public event Models.Interface.BoolEventHandler<EventClickKitchenMemoArgs> EventClickKitchenMemo;
        /// <summary>
        /// Shared CheckedChanged handler for all thirty memo buttons. The subscriber returns a
        /// bool. When it returns false, the button's Checked state is flipped back, which undoes
        /// the user's toggle on screen.
        /// </summary>
        private void btnKM32_CheckedChanged(object sender, EventArgs e)
        {
            var handler = this.EventClickKitchenMemo;

            if (handler != null)
            {
                var btn = sender as PBCheckedButton;

                if (btn == null)
                    return;

                var args = GetEventArgsClickKitchenMemo(btn);

                if (!handler(sender, args))
                {
                    btn.Checked = !btn.Checked;
                }
            }
        }

        /// <summary>
        /// Builds the args from what LoadKitchenMemo stored on the button. Tag holds the
        /// KitchenMemos object, which gives the group code. TagEx holds the memo code, Text holds
        /// the memo text, and Checked is the state after the toggle. A missing Tag or TagEx gives
        /// an empty code.
        /// </summary>
        private EventClickKitchenMemoArgs GetEventArgsClickKitchenMemo(PBCheckedButton btn)
        {
            var gCode = string.Empty;
            var mCode = string.Empty;
            var mMemo = string.Empty;
            var isChecked = false;

            gCode = btn.Tag != null ? ((KitchenMemos)btn.Tag).GetKitchenGroupCode : string.Empty;
            mCode = btn.TagEx != null ? btn.TagEx.ToString() : string.Empty;
            mMemo = btn.Text;
            isChecked = btn.Checked;

            var e = new EventClickKitchenMemoArgs(gCode, mCode, mMemo, isChecked);
            return e;
        }

        public event EventHandler<EventArgs> EventCustomerInput;
        private void btnCustomInput_Click(object sender, EventArgs e) {
            var handler = EventCustomerInput;
            if (handler != null) {
                handler(sender, e);
            }
        }
        public event EventHandler<EventArgs> EventAllShow;
        private void btnALLShow_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Only CheckedChanged is wired for this button, so the subscriber is told on both checking
        /// and unchecking. It must read the button's state from the sender.
        /// </summary>
        private void btnALLShow_CheckedChanged(object sender, EventArgs e)
        {
            var handler = this.EventAllShow;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        public event EventHandler<EventArgs> EventClear;
        /// <summary>
        /// After the subscriber clears, the first group button is checked again, matching the state
        /// after load.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            var handler = this.EventClear;

            if (handler != null)
            {
                handler(sender, e);

                // Group Button 선택 Init
                btnKG1.Checked = true;
            }
        }
        public event EventHandler<EventClickKitchenMemoArgs> EventDeleteKitchenMemo;
        /// <summary>
        /// Raises a delete for the memo row currently selected in grdMemo. If no data row is
        /// selected, the args are null and no event is raised.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var handler = this.EventDeleteKitchenMemo;

            if (handler != null)
            {
                var args = GetEventArgsClickKitchenMemo(grdMemo);

                if (args == null)
                    return;

                handler(sender, args);
            }
        }

        /// <summary>
        /// Returns null when the grid is null or its Row is 0 or below, meaning the header or no
        /// selection. Each column that is missing leaves its value as an empty string. isChecked is
        /// always false here.
        /// </summary>
        private EventClickKitchenMemoArgs GetEventArgsClickKitchenMemo(C1FlexGrid grd)
        {
            if (grd == null || grd.Row <= 0)
                return null;

            int curInx = grd.Row;
            string gCode = string.Empty;
            string mCode = string.Empty;
            string mMemo = string.Empty;

            if (grd.Cols.Contains("GCODE"))
                gCode = grd.Rows[curInx]["GCODE"].ToString();
            if (grd.Cols.Contains("MCODE"))
                mCode = grd.Rows[curInx]["MCODE"].ToString();
            if (grd.Cols.Contains("MEMO"))
                mMemo = grd.Rows[curInx]["MEMO"].ToString();

            return new EventClickKitchenMemoArgs(gCode, mCode, mMemo, false);
        }

        public event EventHandler<EventChangeOrderArgs> EventChangeOrderList;
        private void grdItem_SelChange(object sender, EventArgs e)
        {
            // RowSel below 1 means the header or no selection, and no event is raised for it.
            var index = this.grdItem.RowSel;

            if (index >= 1)
            {
                CommandChangeOrderList(sender, index);
            }
        }

        private void CommandChangeOrderList(object sender, int index)
        {
            var handler = this.EventChangeOrderList;
            if (handler != null)
            {
                var args = GetEventArgsChangeOrderList(index);
                handler(sender, args);
            }
        }

        /// <summary>
        /// Reads the five columns written by LoadGridOrder from the given row. A null cell becomes
        /// an empty string.
        /// </summary>
        private EventChangeOrderArgs GetEventArgsChangeOrderList(int index)
        {
            var sno = this.grdItem.Rows[index]["SNO"] != null ? this.grdItem.Rows[index]["SNO"].ToString() : string.Empty;
            var level = this.grdItem.Rows[index]["LEVEL"] != null ? this.grdItem.Rows[index]["LEVEL"].ToString() : string.Empty;
            var lno = this.grdItem.Rows[index]["LNO"] != null ? this.grdItem.Rows[index]["LNO"].ToString() : string.Empty;
            var itemCode = this.grdItem.Rows[index]["ITEM_CODE"] != null ? this.grdItem.Rows[index]["ITEM_CODE"].ToString() : string.Empty;
            var itemName = this.grdItem.Rows[index]["NAME"] != null ? this.grdItem.Rows[index]["NAME"].ToString() : string.Empty;

            var e = new EventChangeOrderArgs(sno, level, lno, itemCode, itemName);

            return e;
        }

        /// <summary>
        /// page is zero-based. Example with 20 groups: page 1 gives startIdx 8 and endIdx 16. Next
        /// is enabled because 20 &gt; 16, Prev is enabled because the page is above 0, and groups 8
        /// to 15 go onto btnKG1 to btnKG8. Page 2 caps endIdx at 20, which disables Next and fills
        /// only btnKG1 to btnKG4.
        /// </summary>
        public void LoadKitchenMemoGroup(List<KitchenMemoGroup> groups, int page)
        {
            // Clearing first hides every button. Buttons left over from a longer previous page
            // stay hidden, and the early return on empty input leaves no group buttons showing.
            ClearGroupButtons();

            if (groups == null || groups.Count <= 0)
            {
                return;
            }



            int startIdx = page * KG_PAGE_BASE;
            int endIdx = (page + 1) * KG_PAGE_BASE;


            endIdx = endIdx > groups.Count ? groups.Count : endIdx;

            this.btnKGNext.Enabled = groups.Count > endIdx;
            this.btnKGPrev.Enabled = page > 0;

            for (int i = startIdx, j = 1; i < endIdx; i++, j++)
            {
                var target = (POPs.CustomCtrl.ModifierSideRadioButton)this.tblKG.Controls["btnKG" + j.ToString()];
                if (target != null)
                {
                    target.Visible = true;
                    target.Enabled = true;
                    // A button is checked only when its group code equals a non-empty _kGroupCode.
                    // When _kGroupCode is empty, every button on the page is unchecked.
                    if (_kGroupCode != string.Empty && _kGroupCode == groups[i].GetGroupCode)
                    {
                        target.Checked = true;
                    }
                    else
                    {
                        target.Checked = false;
                    }

                    target.Text = groups[i].GetGroupName;
                    target.TagEx = groups[i].GetGroupCode;
                }
            }
        }

        public void LoadKitchenMemo(KitchenMemoGroup group)
        {
            ClearMemoButtons();

            if (group == null)
            {
                return;
            }
            // Next is enabled when memos exist beyond the current page. Example with 65 memos: on
            // page 2, 65 - 60 = 5, so Next is enabled. On page 3, 65 - 90 is not above 0, so it is
            // disabled. Prev is only disabled here; btnKMNext_Click is what enables it.
            if (group.Count - pageNo * 30 > 0) { btnKMNext.Enabled = true; }
            else { btnKMNext.Enabled = false; }
            if (pageNo < 2) { btnKMPrev.Enabled = false; }

            int idx = 0;
            foreach (KitchenMemos memo in group.GetKitchenMemos)
            {

                // idx % 30 maps the memo's position onto a slot. Memo 31 lands on btnKM1, but it
                // is filled only when idx falls inside the current page's range of 30. Memos
                // outside that range still advance idx so that later positions stay correct.
                var target = (RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton)this.tblKMItems.Controls["btnKM" + (idx % 30).ToString()];
                if (target != null)
                {
                    if (idx < pageNo * 30 && idx >= (pageNo-1) * 30)
                    {
                        target.Text = memo.GetKitchenMemo;
                        target.TagEx = memo.GetKitchenMemoCode;
                        target.Tag = memo;
                        target.Enabled = true;
                        target.Visible = true;
                        target.Checked = memo.IsSelected;
                    }
    
                    idx++;
                }
            }

            // Shows the group's selected-memo count in the lower-right text of its group button,
            // if that button is on the current page.
            var gTarget = FindGroupButton(group.GetGroupCode);

            if (gTarget != null)
                gTarget.RightBottomText = group.SelectedMemoCount.ToString();
        }

        /// <summary>
        /// Updates only the count shown on the group's button. If the group is not on the current
        /// page, nothing changes.
        /// </summary>
        public void SetKitchenMemoAndGroup(KitchenMemoGroup group)
        {
            var gTarget = FindGroupButton(group.GetGroupCode);

            if (gTarget == null)
                return;

            gTarget.RightBottomText = group.SelectedMemoCount.ToString();
        }

        public void LoadGridKitchenMemo(BaseKitchenMemoObject menu)
        {
            // Resets the grid to its header row before refilling, so a null or empty menu leaves
            // the grid with no memo rows.
            this.grdMemo.Rows.Count = 1;

            if (menu == null || menu.GetKitchenMemoCount <= 0)
                return;

            // Each memo gets its own row with group code, memo code and text. The row height is
            // then fitted to the memo text.
            foreach (var memo in menu.GetKitchenMemos)
            {
                var row = this.grdMemo.Rows.Add();
                if ((string.IsNullOrEmpty(memo.GetKitchenGroupCode)) && string.IsNullOrEmpty(memo.GetKitchenMemoCode)) {
                    //신규 Memo인 경우
                    row["GCODE"] = "KG999";
                    row["MCODE"] = "KM999";
                } else {
                    row["GCODE"] = memo.GetKitchenGroupCode;
                    row["MCODE"] = memo.GetKitchenMemoCode;
                }
                row["MEMO"] = memo.GetKitchenMemo;

                this.grdMemo.AutoSizeRow(row.Index);
            }
        }

        public void LoadGridOrder(OrderList ordList)
        {
            ClearGridItem();

            if (ordList == null || ordList.GetOrdersCount <= 0)
                return;

            // Orders are added in reverse, so the first entry of ordList.Orders ends up at the
            // bottom of the grid.
            var ords = Enumerable.Reverse(ordList.Orders);

            foreach (var ord in ords)
            {
                var menu = ord.GetMenuItem;

                if (menu != null)
                {
                    var row = this.grdItem.Rows.Add();
                    row["SNO"] = menu.SNO;
                    row["LEVEL"] = menu.Level;
                    row["LNO"] = menu.LNO;
                    row["ITEM_CODE"] = menu.GetItemCode;
                    row["NAME"] = menu.ItemName;

                    this.grdItem.AutoSizeRow(row.Index);

                    // Items that are not IKitchenMemoObject, or that do not accept a kitchen memo,
                    // are drawn with the grid's "Frozen" style.
                    if ((menu as IKitchenMemoObject) == null || !(menu as IKitchenMemoObject).IsAddKitchenMemo)
                    {
                        row.Style = this.grdItem.Styles["Frozen"];
                    }

                    // An item with a sub-process type and at least one sub-menu becomes an
                    // expanded level-0 tree node. Its sub-menus are added as plain rows directly
                    // under it, in the order GetSubMenus returns them.
                    if (menu.SubProcessType != SubProcessType.None)
                    {
                        var realMenu = menu as Models.KitchenMemo.MenuItem;

                        if (realMenu != null && realMenu.GetSubMenuCount > 0)
                        {
                            row.IsNode = true;
                            row.Node.Level = 0;
                            row.Node.Expanded = true;

                            foreach (var sub in realMenu.GetSubMenus)
                            {
                                var subRow = this.grdItem.Rows.Add();
                                subRow["SNO"] = sub.SNO;
                                subRow["LEVEL"] = sub.Level;
                                subRow["LNO"] = sub.LNO;
                                subRow["ITEM_CODE"] = sub.GetItemCode;
                                subRow["NAME"] = sub.ItemName;

                                this.grdItem.AutoSizeRow(subRow.Index);
                            }
                        }
                    }
                }
            }
            // Selects column 4 of the last row added. That row comes from the first entry of
            // ordList.Orders, or from one of its sub-menus.
            this.grdItem.Select(grdItem.Rows.Count - 1, 4);

        }

        public void LoadKitchenMemoGroupCount(BaseKitchenMemoObject memuItem)
        {
            // Updates counts only on visible group buttons, i.e. those filled for the current
            // page. Each button's TagEx group code is passed to GetCountInKitchenMemo.
            for (int i = 1; i < this.KG_PAGE_BASE + 1; i++)
            {
                var target = (POPs.CustomCtrl.ModifierSideRadioButton)this.tblKG.Controls["btnKG" + i.ToString()];
                if (target != null && target.Visible)
                {
                    target.RightBottomText = memuItem.GetCountInKitchenMemo((string)target.TagEx).ToString();
                }
            }
        }
        public event EventHandler<EventArgs> EventKitchenGroupNextPage;
        public event EventHandler<EventArgs> EventKitchenGroupPrePage;
        /// <summary>
        /// The subscriber decides the new group page and calls LoadKitchenMemoGroup. The first
        /// button is checked afterwards so the new page starts at its first group.
        /// </summary>
        private void btnKGNext_Click(object sender, EventArgs e)
        {
            var handler = this.EventKitchenGroupNextPage;

            if (handler != null)
            {
                handler(sender, e);

                // Group Button 선택 Init
                btnKG1.Checked = true;
            }
        }



        private void btnKGPrev_Click(object sender, EventArgs e)
        {
            var handler = this.EventKitchenGroupPrePage;

            if (handler != null)
            {
                handler(sender, e);

                // Group Button 선택 Init
                btnKG1.Checked = true;
            }


        }
        #endregion

        public void SetTitle(string itemName, Image img)
        {
            // Wraps the name in brackets and turns each newline into " | ". For example,
            // "Soup\nLarge" becomes "[ Soup | Large ]".
            lblName.Text = string.Format("[ {0} ]", itemName).Replace("\n", " | ");
        }

        public DialogResult ShowForm()
        {
            // Modal. Finish returns OK, and the close button returns Cancel.
            return this.ShowDialog();
        }

        public void CloseForm() {
            Close();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKMNext_Click(object sender, EventArgs e)
        {
            // Moves to the next memo page, enables Prev, and replays the last group click. The
            // subscriber then reloads the group, and LoadKitchenMemo shows the new page.
            // tempSender is the same group button, so pageNo is not reset.
            pageNo++;
            btnKMPrev.Enabled = true;
            btnKG1_Click(tempSender, null);
        }

        private void btnKMPrev_Click(object sender, EventArgs e)
        {
            // Moves back one memo page and replays the last group click. LoadKitchenMemo disables
            // Prev again once pageNo is below 2.
            pageNo--; btnKG1_Click(tempSender, null);
        }
    }

}
