/*
 * Drives the kitchen-memo dialog by picking one menu item from the order list as the work item and
 * loading memo groups from the service. It turns view events into changes on that item's memos.
 * Most edit handlers end by calling CommandChangeOrderList, which finds the work item again by its
 * keys, reloads the group list for it, and refreshes the group, memo and grid panels in that
 * order. Every handler shares the work item, the cached group list, the group page and the
 * show-all flag, so each refresh reads whatever the last event left there. The constructor only
 * picks the work item; the group list stays null until a show-all toggle or an order-list change
 * loads it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Models.Interface;
using Models.KitchenMemo;
using MenuItem = Models.KitchenMemo.MenuItem;

namespace POPs.ORDER.Presenter
{
    public class KitchenMemoPresenter
    {
        private IKitchenMemoView _iVew;
        private IKitchenMemoService _iService;
        /// <summary>
        /// Group list last returned by the service; each LoadKitchenMemoGroup call replaces it
        /// rather than merging, so selection flags set on the old group objects do not carry over.
        /// </summary>
        private List<KitchenMemoGroup> _kGroups;
        private OrderList _oList;
        /// <summary>
        /// The menu item, top-level or sub-item, whose memos are being edited; null until a last
        /// order item or a matching order row is found.
        /// </summary>
        private BaseKitchenMemoObject _workMenu;
        /// <summary>
        /// Page of the group list; CommandMoveKG changes it and group reloads keep it, so a newly
        /// chosen item opens on the page last shown.
        /// </summary>
        private int _pageKG = 0;        
        /// <summary>
        /// When true, groups are loaded for every item instead of only those linked to the work
        /// item's code.
        /// </summary>
        private bool _isAllShow = false;

        /// <summary>
        /// Key under which the free-text memo typed by the user is stored on the work item, used as
        /// both its memo code and group code.
        /// </summary>
        private readonly string USER_INPUT_KEY = "";

        public OrderList GetOrderList
        {
            get { return _oList; }
        }

        public string GetItemCode
        {
            get
            {
                if (_workMenu == null) return string.Empty;
                return _workMenu.GetItemCode;
            }
        }

        public string GetItemName
        {
            get
            {
                if (_workMenu == null) return string.Empty;
                return _workMenu.ItemName;
            }
        }

        public KitchenMemoPresenter(IKitchenMemoView view, IKitchenMemoService service, OrderList ordList)
        {
            _iVew = view;
            _iService = service;
            _oList = ordList;

            // SetInit runs first; if it throws, _workMenu stays null and CommandFormLoad tries
            // again after the order grid is shown.
            SetInit();
            SetEvent();
        }

        private void SetEvent()
        {
            if (_iVew != null)
            {
                _iVew.EventFormLoad += new EventHandler<EventArgs>(_iVew_EventFormLoad);
                _iVew.EventClickKitchenMemoGroup += new EventHandler<EventClickKitchenMemoGroupArgs>(_iVew_EventClickKitchenMemoGroup);
                _iVew.EventClickKitchenMemo += new BoolEventHandler<EventClickKitchenMemoArgs>(_iVew_EventClickKitchenMemo);
                _iVew.EventChangeOrderList += new EventHandler<EventChangeOrderArgs>(_iVew_EventChangeOrderList);
                _iVew.EventClear += new EventHandler<EventArgs>(_iVew_EventClear);
                _iVew.EventCustomerInput += new EventHandler<EventArgs>(_iVew_EventCustomerInput);
                _iVew.EventAllShow += new EventHandler<EventArgs>(_iVew_EventAllShow);
                _iVew.EventKitchenGroupNextPage += new EventHandler<EventArgs>(_iVew_EventKitchenGroupNextPage);
                _iVew.EventKitchenGroupPrePage += new EventHandler<EventArgs>(_iVew_EventKitchenGroupPrePage);
                _iVew.EventDeleteKitchenMemo += new EventHandler<EventClickKitchenMemoArgs>(_iVew_EventDeleteKitchenMemo);
            }
        }

        private void SetInit()
        {
            try
            {
                _workMenu = GetMenuItemLast();
            }
            catch { }
        }

        private void _iVew_EventFormLoad(object sender, EventArgs e)
        {
            CommandFormLoad();
        }

        /// <summary>
        /// Sets the title from the work item's name with a background image, then fills the order
        /// grid. The configuration flag selects the IMAGE folder when that file exists; otherwise
        /// the USERIMAGE path is tried, and a missing file there leaves the image null. Any
        /// exception while loading the image still sets the title, only without an image.
        /// </summary>
        private void CommandFormLoad()
        {
            string fileName = _iVew.GetStartAppPath + "\\IMAGE\\box_top_cal_bg.png";
            try
            {
                System.Drawing.Image img = null;
                if (ZENMETOR.Util.clsConfig.UsedNTep && System.IO.File.Exists(fileName))
                {
                    img = System.Drawing.Image.FromFile(fileName);
                }
                else
                {
                    fileName = System.IO.Path.Combine(_iVew.GetStartAppPath, "\\IMAGE\\USERIMAGE\\box_top_cal_bg.png");

                    if (System.IO.File.Exists(fileName))
                        img = System.Drawing.Image.FromFile(fileName);
                }

                _iVew.SetTitle(GetItemName, img);
            }
            catch
            {
                _iVew.SetTitle(GetItemName, null);
            }

            LoadGridOrder(_oList);

            if (_workMenu == null)
            {
                _workMenu = GetMenuItemLast();
            }
        }

        private void _iVew_EventCustomerInput(object sender, EventArgs e)
        {
            CommandCustomerInput();
        }

        /// <summary>
        /// Edits the one typed memo of the work item: the input dialog opens prefilled with the
        /// current text, and only OK writes back. A new KitchenMemos is created on first entry; in
        /// both cases the text and user-input flag are set, the memo is added to the work item and
        /// the memo grid is redrawn.
        /// </summary>
        private void CommandCustomerInput()
        {
            if (_workMenu == null) return;
            
            KitchenMemos k = _workMenu[USER_INPUT_KEY];

            string beforeUserInput = k != null ? k.GetKitchenMemo : string.Empty;

            using (ZENMETOR.Util.F_INPUTTEXT userInput = new ZENMETOR.Util.F_INPUTTEXT(128, beforeUserInput))
            {
                if (userInput.ShowDialog() == DialogResult.OK)
                {
                    if (k == null)
                    {
                        k = new KitchenMemos(USER_INPUT_KEY, USER_INPUT_KEY, userInput.RES, true);
                    }

                    k.GetKitchenMemo = userInput.RES;
                    k.IsUserInput = true;
                    _workMenu.AddKitchenMemo(k);
                    LoadGridKitchenMemo(_workMenu);
                }
            }
        }

        private void _iVew_EventClear(object sender, EventArgs e)
        {
            CommandClear();
        }

        /// <summary>
        /// Removes every memo from the work item, then reuses CommandChangeOrderList with the
        /// item's own keys to reload the title, groups and grids.
        /// </summary>
        private void CommandClear()
        {
            if (_workMenu == null) return;

            IKitchenMemoObject im = _workMenu as IKitchenMemoObject;
            if (im != null)
            {
                // IsEdit is set only when there was something to remove, so clearing an item with
                // no memos does not mark it changed.
                if (_workMenu.GetKitchenMemoCount > 0)
                {
                    _workMenu.IsEdit = true;
                }

                im.RemoveKitchenMemo();
            }

            CommandChangeOrderList(_workMenu.SNO, _workMenu.Level, _workMenu.LNO, _workMenu.GetItemCode);
        }

        private void _iVew_EventDeleteKitchenMemo(object sender, EventClickKitchenMemoArgs e)
        {
            CommandDeleteMemo(e.GetMemoCode);
        }

        private void CommandDeleteMemo(string mCode)
        {
            // An empty memo code or a missing work item ends here with no refresh.
            if (_workMenu == null || string.IsNullOrEmpty(mCode)) return;

            IKitchenMemoObject im = _workMenu as IKitchenMemoObject;
            if (im != null)
            {
                im.RemoveKitchenMemo(mCode);
                // Unlike CommandClear, the item is marked edited whenever a remove is attempted,
                // even if that code was not on it.
                _workMenu.IsEdit = true;
            }

            CommandChangeOrderList(_workMenu.SNO, _workMenu.Level, _workMenu.LNO, _workMenu.GetItemCode);
        }

        private void _iVew_EventAllShow(object sender, EventArgs e)
        {
            // Only the check button supplies the flag; any other sender keeps the previous
            // _isAllShow and just reloads.
            RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton senderBtn = sender as RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton;
            if (senderBtn != null)
            {
                _isAllShow = senderBtn.Checked;
            }

            CommandAllShow(_isAllShow);
        }

        private void CommandAllShow(bool isAllShow)
        {
            // An empty code makes both service paths build the unfiltered group query, so every
            // visible group is listed.
            LoadKitchenMemoGroup(isAllShow ? string.Empty : GetItemCode);

            if (_workMenu != null)
            {
                _iVew.LoadKitchenMemoGroupCount(_workMenu);
            }
        }

        private void _iVew_EventKitchenGroupPrePage(object sender, EventArgs e)
        {
            CommandMoveKG(false);
        }

        private void _iVew_EventKitchenGroupNextPage(object sender, EventArgs e)
        {
            CommandMoveKG(true);
        }

        private void CommandMoveKG(bool isNext)
        {
            // The prefix operators move _pageKG before its value is read, so the field and the
            // page shown stay equal; no bound is applied here.
            int page = !isNext ? --_pageKG : ++_pageKG;
            
            ShowKitchenMemoGroupInfo(page);

            if (_workMenu != null)
            {
                _iVew.LoadKitchenMemoGroupCount(_workMenu);
            }

            try
            {
                // Opens the first group of the new page; for example, 8 groups per page on page 2
                // gives index 16. An index past the end opens nothing, and the catch also absorbs
                // a group list that was never loaded.
                int newIndex = GetIndexDefultKG();
                if (_kGroups.Count > newIndex)
                {
                    LoadKitchMemo(_kGroups[newIndex]);
                }
            }
            catch { }
        }

        private int GetIndexDefultKG()
        {            
            return _iVew.GetKG_PAGE_BASE * _pageKG;
        }

        /// <summary>
        /// Finds the order item that matches all four keys. A top-level match is taken directly and
        /// stops the scan. Otherwise, items with a sub-process and sub-items are searched through
        /// GetIndexOfSubMenuItem. Returns null when nothing matches.
        /// </summary>
        private BaseKitchenMemoObject GetMenuItem(string sno, string level,string lno,string itemCode)
        {
            BaseKitchenMemoObject workMenu = null;
            foreach(OrderList.Order ord in _oList.Orders)
            {
                BaseKitchenMemoObject m = ord.GetMenuItem;
                if (m.SNO.Equals(sno) && m.Level.Equals(level) && m.LNO.Equals(lno) && m.GetItemCode.Equals(itemCode))
                {
                    workMenu = m;
                    break;
                }
                else
                {
                    MenuItem menu = m as MenuItem;
                    if (m != null && menu.SubProcessType != SubProcessType.None && menu.GetSubMenuCount > 0)
                    {
                        
                        int findIndex = menu.GetIndexOfSubMenuItem(sno, level, lno, itemCode);
                        if(findIndex >= 0)
                        {
                            workMenu = menu.SubMenuItems[findIndex];
                        }
                    }
                }
            }

            return workMenu;
        }

        /// <summary>
        /// Chooses the item the dialog opens on, taken from the last order row. For an ADD-type
        /// item that has memos and sub-items, the last sub-item is taken instead. An ADD item
        /// without sub-items is set to None on the order list itself, so later lookups treat it as
        /// a plain item.
        /// </summary>
        private BaseKitchenMemoObject GetMenuItemLast()
        {
            OrderList.Order ord = _oList[_oList.GetOrdersCount - 1];
            
            BaseKitchenMemoObject workMenu = ord.GetMenuItem;
            if (workMenu == null) return null;
            if (workMenu.SubProcessType == SubProcessType.ADD)
            {
                ////마지막 메뉴가 어레이로 구성된 경우
                MenuItem menu = workMenu as MenuItem;
                if (menu != null && menu.GetKitchenMemoCount > 0 && menu.SubMenuItems.Count > 0)
                {
                    workMenu = menu.SubMenuItems[menu.SubMenuItems.Count - 1];
                }
                else if (menu != null && menu.SubMenuItems.Count == 0)
                {
                    workMenu.SubProcessType = SubProcessType.None;
                }
            }

            return workMenu;
        }

        private void _iVew_EventChangeOrderList(object sender, EventChangeOrderArgs e)
        {
            CommandChangeOrderList(e.GetSNO, e.GetLevel, e.GetLNO, e.GetItemCode);
        }

        /// <summary>
        /// Unknown keys leave the work item and all panels as they were.
        /// </summary>
        private void CommandChangeOrderList(string sno, string level, string lno, string itemCode)
        {
            BaseKitchenMemoObject item = GetMenuItem(sno, level, lno, itemCode);
            if (item != null)
            {
                // The work item is assigned before the group reload because GetItemCode reads
                // _workMenu to filter the groups.
                _workMenu = item;
                _iVew.SetTitle(_workMenu.ItemName, null);
                LoadKitchenMemoGroup(_isAllShow ? string.Empty : GetItemCode);
                _iVew.LoadKitchenMemoGroupCount(_workMenu);
                
                // Opens the first group of the current page, using the page kept from earlier
                // navigation.
                int newIndex = GetIndexDefultKG();
                if (_kGroups != null && _kGroups.Count > newIndex)
                {
                    LoadKitchMemo(_kGroups[newIndex]);
                }

                LoadGridKitchenMemo(_workMenu);
            }

        }

        private bool _iVew_EventClickKitchenMemo(object sender, EventClickKitchenMemoArgs e)
        {
            // Returns false for an empty memo code; the result goes back to the view as the
            // outcome of the click.
            if (string.IsNullOrEmpty(e.GetMemoCode))
            {
                return false;
            }

            return CommandKitchenMemo(e.GetGroupCode, e.GetMemoCode, e.GetMemoName, e.IsSelected);
        }

        /// <summary>
        /// Looks the memo up in the cached group, records its selection, and adds it to or removes
        /// it from the work item. The flag on the group's memo is written before the work item is
        /// checked, so it keeps the new value even when false is returned. On success the item is
        /// marked edited and the group panel and memo grid are redrawn.
        /// </summary>
        private bool CommandKitchenMemo(string gCode, string mCode, string mName, bool isSelected)
        {
            
            KitchenMemoGroup g = FindKitchenMemoGroup(gCode);
            if (g == null) return false;

            KitchenMemos m = g[mCode];

            if (m == null)
            {
                return false;
            }

            m.IsSelected = isSelected;
            
            IKitchenMemoObject iMenu = _workMenu as IKitchenMemoObject;
            if (iMenu == null || !iMenu.IsAddKitchenMemo) return false;

            if (isSelected)
                iMenu.AddKitchenMemo(m);
            else
                iMenu.RemoveKitchenMemo(m);

            _workMenu.IsEdit = true;

            _iVew.SetKitchenMemoAndGroup(g);
            LoadGridKitchenMemo(_workMenu);
            return true;
        }

        private void _iVew_EventClickKitchenMemoGroup(object sender, EventClickKitchenMemoGroupArgs e)
        {
            string gCode = e.GetGroupCode;
            KitchenMemoGroup g = null;

            // An empty group code passes null on, which skips the selection pass and reaches the
            // view as null.
            if (!string.IsNullOrEmpty(gCode))
            {
                g = FindKitchenMemoGroup(gCode);
            }

            LoadKitchMemo(g);
        }

        /// <summary>
        /// Returns the first cached group whose code matches exactly, or null when none matches or
        /// no list is loaded.
        /// </summary>
        private KitchenMemoGroup FindKitchenMemoGroup(string gCode)
        {
            if (_kGroups == null) return null;
            foreach (KitchenMemoGroup g in _kGroups)
            {
                if (g.GetGroupCode.Equals(gCode))
                {
                    return g;
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the item-filtered query only when the item has linked memos and otherwise all
        /// groups, then redraws the list at the current page instead of resetting it.
        /// </summary>
        private void LoadKitchenMemoGroup(string itemCode)
        {
            _kGroups = _iService.IsExistsItemKitchenMemo(itemCode) ?
                        _iService.GetKitchenMemoGroup(itemCode, true) : _iService.GetKitchenMemoGroup(true);

            ShowKitchenMemoGroupInfo(_pageKG);
        }

        private void ShowKitchenMemoGroupInfo(int page)
        {
            if (_kGroups == null) return;

            _iVew.LoadKitchenMemoGroup(_kGroups, page);
        }

        private void LoadKitchMemo(KitchenMemoGroup group)
        {
            SetKitchenMemoSelected(group);
            _iVew.LoadKitchenMemo(group);
        }

        /// <summary>
        /// Marks as selected each group memo the work item already holds, so the panel reflects
        /// earlier choices. Flags are only set to true here; memos removed from the item are not
        /// cleared.
        /// </summary>
        private void SetKitchenMemoSelected(KitchenMemoGroup group)
        {
            if (_workMenu == null || group == null || _workMenu.GetKitchenMemoCount <= 0) return;
            foreach(KitchenMemos memo in _workMenu.GetKitchenMemos)
            {
                //같은 그룹에 등록되어 있을때만 선택처리함
                if (memo.GetKitchenGroupCode.Equals(group.GetGroupCode))
                {
                    KitchenMemos m = group[memo.GetKitchenMemoCode];                    
                    if (m != null)
                    {
                        group.SetSelected(m.GetKitchenMemoCode, true);
                    }
                }
            }
        }

        private void LoadGridOrder(OrderList ordList)
        {
            _iVew.LoadGridOrder(ordList);
        }

        private void LoadGridKitchenMemo(BaseKitchenMemoObject menu)
        {
            _iVew.LoadGridKitchenMemo(menu);
        }

        /// <summary>
        /// Returns the result of the view's form; the edited order list stays reachable through
        /// GetOrderList.
        /// </summary>
        public DialogResult ShowDialog()
        {
            return _iVew.ShowForm();
        }

        public void Close()
        {
            _iVew.CloseForm();
        }
    }
}
