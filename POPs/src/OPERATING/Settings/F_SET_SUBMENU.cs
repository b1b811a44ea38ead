/*
 * Lets the user build a combo menu: pick an item, then place other items under numbered levels,
 * each with a level name and per-channel prices. btnSearch loads the chosen item's sub-items from
 * the repository into comboMenu. comboMenu is the working copy: DrawSubInfo repaints grdSubmenu
 * from it, and grid row r maps to list index r - 1. The add, remove and level-copy handlers and
 * the price text boxes edit comboMenu, then repaint grdSubmenu and rebuild cboLevel. Save writes
 * comboMenu back through the repository. The category and inventory grids fill grdItem, the list
 * that new items are taken from.
 */
using ZENMETOR.Util ;
using Models;
using POPs.UTIL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_SUBMENU : POSForm
    {
        /// <summary>
        /// Working copy of the loaded combo and its sub-items. It stays null until a search
        /// succeeds, which is why btnAdd and btnSave return early while it is null.
        /// </summary>
        private ComboMenuItem comboMenu;
        /// <summary>
        /// Which grid the Up/Down buttons scroll: 1 grdSubmenu, 2 grdItemCategory, 3 grdItem, 4
        /// grdInventory. The click handlers of those grids set it, and 0 means no grid has been
        /// clicked yet, so Up and Down do nothing.
        /// </summary>
        int grdChoice = 0;

        #region [콤보 메뉴 배치]
        public F_SET_SUBMENU()
        {
            // The category grids are filled right after the controls exist, so both tabs are
            // populated before the form is shown; any failure is rethrown to whoever creates the
            // form.
            InitializeComponent();
            try
            {
                LoadItemCategory();

            }
            catch (Exception)
            {
                throw;

            }
        }
        private void F_SET_SUBMENU_Load(object sender, EventArgs e)
        {
            // Sets the header checkbox of the selection column on grdSubmenu, so
            // grdSubmenu_Click's first header click toggles it to Unchecked and applies that to
            // every row.
            grdSubmenu.SetCellCheck(0, 0, C1.Win.C1FlexGrid.CheckEnum.Checked);
        }

        /// <summary>
        /// 아이템 카테고리를 불러온다.
        /// </summary>
        private void LoadItemCategory()
        {
            // The returned DataSet must carry two tables, item categories first and inventory
            // categories second; DrawItemCategory reads them by those positions.
            DataSet dsResult = DorteRel.Repositories.ItemRepository.GetCategories();
            DrawItemCategory(dsResult);
        }
        #endregion

        #region [Grid Drawing]

        /// <summary>
        /// 아이템 카테고리와 재고 카테고리를 그리드에 그린다.
        /// </summary>
        /// <param name="dsResult">DB에서 검색된 테이블 정보들.</param>
        private void DrawItemCategory(DataSet dsResult)
        {
            DataTable dtResult = dsResult.Tables[0];

            // Setting the count to 1 keeps only the header row, so each reload replaces the
            // previous rows instead of appending to them.
            grdItemCategory.Rows.Count = 1;
            for (int r = 0; r < dtResult.Rows.Count; r++)
            {
                C1.Win.C1FlexGrid.Row row = grdItemCategory.Rows.Add();
                row[0] = (r + 1).ToString();
                row[1] = dtResult.Rows[r]["CATEGORY_NAME"].ToString();
                // The source DataRow is stored on the grid row so the click handler can read
                // CATEGORY_CODE later without another query.
                row.UserData = dtResult.Rows[r];
            }

            // Same fill as above for the second tab, using the second table of the same result.
            DataTable dtResult_Inventory = dsResult.Tables[1];

            grdInventory.Rows.Count = 1;
            for (int r = 0; r < dtResult_Inventory.Rows.Count; r++)
            {
                C1.Win.C1FlexGrid.Row row = grdInventory.Rows.Add();
                row[0] = (r + 1).ToString();
                row[1] = dtResult_Inventory.Rows[r]["CATEGORY_NAME"].ToString();
                row.UserData = dtResult_Inventory.Rows[r];
            }
        }

        #endregion

        #region [Button Events]
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                F_SET_SUBMENU_FINDITEM_N fComboFindItem = new F_SET_SUBMENU_FINDITEM_N();
                // Nothing changes unless the finder dialog returns OK, so cancelling keeps the
                // current combo and button states.
                if (fComboFindItem.ShowDialog() == DialogResult.OK)
                {
                    DataRow selectedItemData = fComboFindItem.GetSelectedItemData();
                    lblSelectedItemName.Text = selectedItemData["NAME1"].ToString();
                    LoadItemSubInfo(selectedItemData["ITEM_CODE"].ToString());

                    // Add, Remove and Level Copy start disabled in the designer and are enabled
                    // only here, once comboMenu has been built.
                    btnAdd.Enabled = true;
                    btnRemove.Enabled = true;
                    btnLevelCopy.Enabled = true;
                }
            }
            catch
            {
                // Any exception in the search or load path ends in this message dialog;
                // LoadItemSubInfo catches its own errors, so this mainly covers the dialog and the
                // field reads.
                using (F_BAS_MESSAGE log = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                { log.ShowDialog(); return; }
            }
        }

        private void InitLevelCombo()
        {
            cboLevel.Items.Clear();
            // The count check comes first so Max is never called on an empty list. An empty list
            // or one whose highest level is 0 gets the single choice 1.
            if (comboMenu.ItemsList.Count == 0 || comboMenu.ItemsList?.Max(m => m.SubMenuLevel) == 0)
            {
                cboLevel.Items.Add(1);
                cboLevel.SelectedIndex = 0;
                return;
            }

            // Offers every existing level plus one new level. Example: highest SubMenuLevel 3
            // gives Num 4, items 1 to 4, and index 3 (level 4, the new one) is selected, which
            // also enables chkOneItem through cboLevel_SelectedIndexChanged.
            int Num = clsUtil.str2int32(comboMenu.ItemsList?.Max(m => m.SubMenuLevel).ToString()) + 1;

            for (int i = 0; i < Num; i++)
            {
                cboLevel.Items.Add(i + 1);
            }

            cboLevel.SelectedIndex = Num - 1;
        }

        /// <summary>
        /// 가격 입력 필드들을 초기화한다.
        /// </summary>
        private void InitSubInfo()
        {
            // Row is set to -1 before the text boxes are cleared. Each TextChanged handler
            // returns when Row < 0, so clearing the boxes does not write empty prices back into
            // the list.
            grdSubmenu.Row = -1;
            txtLevelName.Text = string.Empty;
            txtPrice.Text = string.Empty;
            txtDinein.Text = string.Empty;
            txtTakeOut.Text = string.Empty;
            txtDelivery.Text = string.Empty;
        }

        /// <summary>
        /// 아이템 코드를 넘겨받아 아이템의 상세정보를 검색한다.
        /// </summary>
        /// <param name="itemCode">DB에서 검색을 하기 위한 아이템코드.</param>
        private void LoadItemSubInfo(string itemCode)
        {
            try
            {
                // The order matters: build comboMenu from the rows, paint the grid from it, clear
                // the edit fields with Row set to -1 so they cannot write back, then rebuild the
                // level list from the loaded levels.
                DataTable dt = DorteRel.Repositories.ItemRepository.GetSubItemByCode(itemCode);
                LoadComboData(dt, itemCode);
                DrawSubInfo();
                InitSubInfo();
                InitLevelCombo();
            }
            catch (Exception ex)
            {
                // Errors are shown as a generic data-processing dialog and logged with the
                // exception; comboMenu may already have been replaced at that point.
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error Loading Combo Item", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// 여러개의 아이템의 정보를 합쳐 ComboMenuItem 클래스 안에 하나의 객체로 만든다.
        /// </summary>
        /// <param name="dt">아이템코드로 DB에서 조회된 테이블.</param>
        private void LoadComboData(DataTable dt, string ItemCode)
        {
            // Replaces the previous combo entirely, so unsaved edits to an earlier item are
            // discarded when another item is searched.
            comboMenu = new ComboMenuItem();
            comboMenu.ItemCode = ItemCode;
            comboMenu.ItemsList = new List<ItemMenu>();

            foreach (DataRow dr in dt.Rows)
            {
                ItemMenu tmpitem = new ItemMenu();
                tmpitem.ItemCode = dr["SUBMENU_CODE"]?.ToString();
                tmpitem.ItemName = dr["NAME1"]?.ToString();
                // Level and prices go through clsUtil's converters, so the model holds numbers
                // even though the row values are read as strings.
                tmpitem.SubMenuLevel = clsUtil.str2int32(dr["SUBMENU_LEVEL"]?.ToString());
                tmpitem.SubMenuLevelName = dr["LEVEL_NAME"]?.ToString();
                tmpitem.Price = clsUtil.str2float(dr["PRICE"]?.ToString(), false);
                tmpitem.DineInPrice = clsUtil.str2float(dr["DINEIN"]?.ToString(), false);
                tmpitem.TakeoutPrice = clsUtil.str2float(dr["TAKEOUT"]?.ToString(), false);
                tmpitem.DeliveryPrice = clsUtil.str2float(dr["DELIVERY"]?.ToString(), false);
                tmpitem.DriveThruPrice = clsUtil.str2float(dr["DRIVETHRU"]?.ToString(), false);
                comboMenu.ItemsList.Add(tmpitem);
            }
        }

        /// <summary>
        /// grdSubmenu에 데이터를 넣는다.
        /// </summary>
        private void DrawSubInfo()
        {
            // Clears to the header row and repaints every list entry in list order; this order is
            // what keeps grid row r matched to ItemsList[r - 1] in the handlers.
            grdSubmenu.Rows.Count = 1;
            // Free merging on column 1 lets adjacent rows with the same level name show as one
            // merged cell.
            grdSubmenu.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            grdSubmenu.Cols[1].AllowMerging = true;
            string strformat = string.Empty;
            // Prices are shown using the format string returned for key "110"; the price text-box
            // handlers use the same key so edited values look the same as loaded ones.
            clsConfig.getformat("110", ref strformat);

            foreach (ItemMenu comboItem in comboMenu.ItemsList)
            {
                C1.Win.C1FlexGrid.Row row = grdSubmenu.Rows.Add();
                // Each new row starts unchecked in the selection column, which btnRemove reads to
                // decide what to delete.
                row[0] = false;
                row[1] = comboItem.SubMenuLevelName;
                row[2] = comboItem.ItemName;
                row[3] = comboItem.Price.ToString(strformat);
                row[4] = comboItem.DineInPrice.ToString(strformat);
                row[5] = comboItem.TakeoutPrice.ToString(strformat);
                row[6] = comboItem.DeliveryPrice.ToString(strformat);
            }
        }

        /// <summary>
        /// grdSunMenu를 클릭하면 ComboMenuItem 아래 리스트 중 선택한 아이템의 상세정보들이 입력 필드에 세팅된다.
        /// </summary>
        private void grdSubmenu_Click(object sender, EventArgs e)
        {
            // The guard is needed because InitSubInfo sets Row to -1; without it the list lookup
            // below would use index -2.
            if (grdSubmenu.Row < 0) return;

            var target = sender as POSGrid;
            if (target != null)
            {
                var hitTest = target.HitTest();
                int selectedCol = grdSubmenu.ColSel;

                // A click on the header cell of column 0 flips the header check and copies the new
                // state to every row, so it works as select-all or clear-all.
                if (selectedCol == 0 && hitTest.Row == 0)
                {
                    C1.Win.C1FlexGrid.CheckEnum checkvalue = grdSubmenu.GetCellCheck(0, selectedCol) == C1.Win.C1FlexGrid.CheckEnum.Checked
                        ? C1.Win.C1FlexGrid.CheckEnum.Unchecked
                        : C1.Win.C1FlexGrid.CheckEnum.Checked;

                    target.SetCellCheck(0, selectedCol, checkvalue);
                    for (int i = 0; i < target.Rows.Count; i++)
                    {
                        target.SetCellCheck(i, selectedCol, checkvalue);
                    }
                }
                else if (selectedCol == 0 && hitTest.Row > 0)
                {
                    // A click on a row's check cell toggles only that row and does not load the
                    // row into the edit fields.
                    if (target.GetCellCheck(hitTest.Row, selectedCol) == C1.Win.C1FlexGrid.CheckEnum.Checked)
                        target.SetCellCheck(hitTest.Row, selectedCol, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    else
                        target.SetCellCheck(hitTest.Row, selectedCol, C1.Win.C1FlexGrid.CheckEnum.Checked);
                }
                else
                {
                    // Any other cell loads that row's item into the edit fields. Each setter
                    // raises its TextChanged handler, which writes the same value back to the item
                    // and the grid, so loading leaves the data as it was.
                    ItemMenu item = comboMenu.ItemsList?[grdSubmenu.Row - 1];
                    txtLevelName.Text = item.SubMenuLevelName;
                    txtPrice.setvalue(item.Price);
                    txtDinein.setvalue(item.DineInPrice);
                    txtTakeOut.setvalue(item.TakeoutPrice);
                    txtDelivery.setvalue(item.DeliveryPrice);
                    txtDriveThru.setvalue(item.DriveThruPrice);

                    // Marks grdSubmenu as the grid the Up/Down buttons scroll.
                    grdChoice = 1;
                }
            }
        }

        /// <summary>
        /// Level 이름 값이 변경될 때 동일 레벨 항목을 리스트에서 찾아 레벨 이름을 변경
        /// </summary>
        private void txtLevelName_TextChanged(object sender, EventArgs e)
        {
            if (grdSubmenu.Row < 0) return;

            // Matching is by level name, not level number: every item sharing the selected row's
            // current name is renamed. The grid's column 1 changes only on the next DrawSubInfo
            // call.
            string currentLevelName = comboMenu.ItemsList?[grdSubmenu.Row - 1].SubMenuLevelName;

            var items = comboMenu.ItemsList?.Where(m => m.SubMenuLevelName == currentLevelName).ToList();
            foreach (var item in items)
            {
                item.SubMenuLevelName = txtLevelName.Text.Trim();
            }
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            if (grdSubmenu.Row < 0) return;

            string strformat = string.Empty;
            clsConfig.getformat("110", ref strformat);
            ItemMenu item = comboMenu.ItemsList?[grdSubmenu.Row - 1];

            // Empty or unparsable text is passed through clsUtil.str2float; the stored price and
            // the grid cell are both set from that result, and the same pattern repeats in the
            // other price handlers with columns 4 to 6.
            item.Price = clsUtil.str2float(txtPrice.Text, false);
            grdSubmenu.Rows[grdSubmenu.Row][3] = clsUtil.str2float(txtPrice.Text, false).ToString(strformat);
        }

        private void txtDinein_TextChanged(object sender, EventArgs e)
        {
            if (grdSubmenu.Row < 0) return;

            string strformat = string.Empty;
            clsConfig.getformat("110", ref strformat);
            ItemMenu item = comboMenu.ItemsList?[grdSubmenu.Row - 1];

            item.DineInPrice = clsUtil.str2float(txtDinein.Text, false);
            grdSubmenu.Rows[grdSubmenu.Row][4] = clsUtil.str2float(txtDinein.Text, false).ToString(strformat);
        }

        private void txtTakeOut_TextChanged(object sender, EventArgs e)
        {
            if (grdSubmenu.Row < 0) return;

            string strformat = string.Empty;
            clsConfig.getformat("110", ref strformat);
            ItemMenu item = comboMenu.ItemsList?[grdSubmenu.Row - 1];

            item.TakeoutPrice = clsUtil.str2float(txtTakeOut.Text, false);
            grdSubmenu.Rows[grdSubmenu.Row][5] = clsUtil.str2float(txtTakeOut.Text, false).ToString(strformat);
        }

        private void txtDelivery_TextChanged(object sender, EventArgs e)
        {
            if (grdSubmenu.Row < 0) return;

            string strformat = string.Empty;
            clsConfig.getformat("110", ref strformat);
            ItemMenu item = comboMenu.ItemsList?[grdSubmenu.Row - 1];

            item.DeliveryPrice = clsUtil.str2float(txtDelivery.Text, false);
            grdSubmenu.Rows[grdSubmenu.Row][6] = clsUtil.str2float(txtDelivery.Text, false).ToString(strformat);
        }

        private void txtDriveThru_TextChanged(object sender, EventArgs e)
        {
            if (grdSubmenu.Row < 0) return;

            string strformat = string.Empty;
            clsConfig.getformat("110", ref strformat);
            ItemMenu item = comboMenu.ItemsList?[grdSubmenu.Row - 1];

            // The drive-thru price is stored on the item only, since DrawSubInfo fills grid
            // columns 3 to 6 with the other four prices.
            item.DriveThruPrice = clsUtil.str2float(txtDriveThru.Text, false);
        }

        /// <summary>
        /// 아이템 카테고리 톱니를 클릭하여 그 카테고리의 아이템을 조회한다.
        /// </summary>
        private void grdItemCategory_Click(object sender, EventArgs e)
        {
            // Reads the category code from the DataRow that DrawItemCategory stored on the clicked
            // row.
            if (grdItemCategory.Row < 0) return;

            DataRow dr = grdItemCategory.Rows[grdItemCategory.Row].UserData as DataRow;
            string categoryCode = dr["CATEGORY_CODE"].ToString();
            LoadItemList(categoryCode);
            // The caption of grdItem's name column shows which tab the list came from; the
            // inventory handler sets a different message.
            grdItem.Cols[1].Caption = clsConfig.getmsg("1103");
            grdChoice = 2;
        }

        private void LoadItemList(string categoryCode)
        {
            // The combo's own item code is passed so it is left out of the candidate list; before
            // any search comboMenu is null and null is passed instead.
            string excludeItemCode = comboMenu?.ItemCode;
            DataTable dtResult = DorteRel.Repositories.ItemRepository.GetItemsByCategoryExclude(categoryCode, excludeItemCode);
            DrawItemList(dtResult);
        }

        private void grdInventory_Click(object sender, EventArgs e)
        {
            if (grdInventory.Row < 0) return;

            // Same flow as the category click, but from the inventory tab, and it sets grdChoice
            // to 4.
            DataRow dr = grdInventory.Rows[grdInventory.Row].UserData as DataRow;
            string CategoryCode = dr["CATEGORY_CODE"].ToString();
            LoadItemList(CategoryCode);
            grdItem.Cols[1].Caption = clsConfig.getmsg("1024");
            grdChoice = 4;
        }

        /// <summary>
        /// grdItemCategory에서 특정 카테고리를 클릭하여 그 카테고리에 속한 아이템을 불러온다.
        /// </summary>
        /// <param name="dtResult">DB에서 검색된 테이블 정보들</param>
        private void DrawItemList(DataTable dtResult)
        {
            // Replaces the candidate list. Each row starts unchecked and keeps its DataRow so
            // btnAdd can read ITEM_CODE and NAME1.
            grdItem.Rows.Count = 1;
            for (int r = 0; r < dtResult.Rows.Count; r++)
            {
                C1.Win.C1FlexGrid.Row row = grdItem.Rows.Add();
                row[0] = false;
                row[1] = dtResult.Rows[r]["NAME1"].ToString();
                row.UserData = dtResult.Rows[r];
            }
        }

        /// <summary>
        /// 삭제버튼을 누르면 grdSubmenu에 체크된 항목을 삭제한다.
        /// </summary>
        private void btnRemove_MouseClick(object sender, MouseEventArgs e)
        {
            //간이 메뉴 삭제.
            for (int r = grdSubmenu.Rows.Count - 1; r > 0; r--)
            {
                // The loop runs bottom-up so that RemoveAt on a later index does not shift the
                // indexes of rows still to be checked; grid row r is list index r - 1.
                if (Convert.ToBoolean(grdSubmenu.Rows[r][0]))
                {
                    int currentLevel = comboMenu.ItemsList[r - 1].SubMenuLevel;
                    comboMenu.ItemsList.RemoveAt(r - 1);

                    // When the removed item was the last one at its level, every higher level
                    // moves down by one so the numbers stay consecutive. Example: levels 1, 2, 3
                    // with a single item at 2; removing it turns the level-3 items into level 2.
                    if (comboMenu.ItemsList.Where(m => m.SubMenuLevel == currentLevel).Count() == 0)
                    {
                        foreach (var item in comboMenu.ItemsList.Where(m => m.SubMenuLevel > currentLevel))
                        {
                            item.SubMenuLevel = item.SubMenuLevel - 1;
                        }
                    }
                }
            }
            // Repaint, clear the edit fields, then rebuild the level list, in the same order that
            // LoadItemSubInfo uses.
            DrawSubInfo();
            InitSubInfo();
            InitLevelCombo();
        }

        /// <summary>
        /// 추가버튼을 누르면 grdItem에 체크된 항목들을 간이 메뉴 만들기 리스트에 넣는다.
        /// </summary>
        private void btnAdd_MouseClick(object sender, MouseEventArgs e)
        {
            // Row 0 is the header, so a grid with only the header passes this check but the loops
            // below add nothing.
            if (comboMenu == null || grdItem.Rows.Count == 0) return;

            // One-item mode applies only when the last (new) level is selected and chkOneItem is
            // checked: each checked item gets its own new level numbered after the current
            // highest.
            if (cboLevel.SelectedIndex + 1 == cboLevel.Items.Count && chkOneItem.Checked)
            {
                // Example: highest existing level 2 and three items checked gives levels 3, 4 and
                // 5, with names "3", "4" and "5".
                int level = comboMenu.ItemsList.Count == 0 ? 0 : comboMenu.ItemsList.Max(m => m.SubMenuLevel);
                for (int r = 1; r < grdItem.Rows.Count; r++)
                {
                    if (Convert.ToBoolean(grdItem.Rows[r][0]))
                    {
                        level++;
                        DataRow tmpitem = grdItem.Rows[r].UserData as DataRow;
                        ItemMenu tmpCombo = new ItemMenu();
                        tmpCombo.ItemCode = tmpitem["ITEM_CODE"].ToString();
                        tmpCombo.SubMenuLevel = level;
                        tmpCombo.SubMenuLevelName = level.ToString();
                        tmpCombo.ItemName = tmpitem["NAME1"].ToString();
                        tmpCombo.Price = 0;
                        tmpCombo.DineInPrice = 0;
                        tmpCombo.TakeoutPrice = 0;
                        tmpCombo.DriveThruPrice = 0;
                        tmpCombo.DeliveryPrice = 0;

                        // Each candidate's SUBPROCESS is read from the ITEM table; items returning
                        // "S" are refused with message 5708, and the combo's own item is refused
                        // with 5707.
                        if (cGlobal.GetDBManager("COMMON").SelectQuery(string.Format("SELECT SUBPROCESS FROM ITEM WHERE ITEM_CODE = '{0}'", tmpitem["ITEM_CODE"].ToString().Replace("'", "''"))) == "S")
                        {
                            using (F_BAS_MESSAGE log = new F_BAS_MESSAGE("", clsConfig.getmsg("5708") + Environment.NewLine + Environment.NewLine + " [ " + tmpitem["NAME1"].ToString() + " ] "))
                            { log.ShowDialog(); }
                        }
                        else if (comboMenu.ItemCode != tmpitem["ITEM_CODE"].ToString())
                            comboMenu.ItemsList.Add(tmpCombo);
                        else
                        {
                            using (F_BAS_MESSAGE log = new F_BAS_MESSAGE("", clsConfig.getmsg("5707") + Environment.NewLine + Environment.NewLine + " [ " + tmpitem["NAME1"].ToString() + " ] "))
                            { log.ShowDialog(); }
                        }
                    }
                }
            }
            else
            {
                // For the new level the name is the level number from the combo text. For an
                // existing level the name is taken from the first item already at that level, so
                // added items join its group.
                string level = string.Empty;
                if (cboLevel.SelectedIndex + 1 == cboLevel.Items.Count)
                {
                    level = cboLevel.Text.Trim();
                }
                else
                {
                    level = comboMenu.ItemsList.Where(m => m.SubMenuLevel == clsUtil.str2int32(cboLevel.Text)).Select(m => m.SubMenuLevelName).FirstOrDefault();
                }

                for (int r = 1; r < grdItem.Rows.Count; r++)
                {
                    if (Convert.ToBoolean(grdItem.Rows[r][0]))
                    {
                        DataRow tmpitem = grdItem.Rows[r].UserData as DataRow;
                        // isDuplicated returns true when no grid row has this level text in column
                        // 1 and this name in column 2, and only then is the item added.
                        if (isDuplicated(tmpitem))
                        {
                            ItemMenu tmpCombo = new ItemMenu();
                            tmpCombo.ItemCode = tmpitem["ITEM_CODE"].ToString();
                            // All checked items share the selected level number and name in this
                            // mode.
                            tmpCombo.SubMenuLevel = clsUtil.str2int32(cboLevel.Text);
                            tmpCombo.SubMenuLevelName = level;
                            tmpCombo.ItemName = tmpitem["NAME1"].ToString();
                            tmpCombo.Price = 0;
                            tmpCombo.DineInPrice = 0;
                            tmpCombo.TakeoutPrice = 0;
                            tmpCombo.DriveThruPrice = 0;
                            tmpCombo.DeliveryPrice = 0;

                            if (cGlobal.GetDBManager("COMMON").SelectQuery(string.Format("SELECT SUBPROCESS FROM ITEM WHERE ITEM_CODE = '{0}'", tmpitem["ITEM_CODE"].ToString().Replace("'", "''"))) == "S")
                            {
                                using (F_BAS_MESSAGE log = new F_BAS_MESSAGE("", clsConfig.getmsg("5708") + Environment.NewLine + Environment.NewLine + " [ " + tmpitem["NAME1"].ToString() + " ] "))
                                { log.ShowDialog(); }
                            }
                            else if (comboMenu.ItemCode != tmpitem["ITEM_CODE"]?.ToString())
                                comboMenu.ItemsList.Add(tmpCombo);
                            else
                            {
                                using (F_BAS_MESSAGE log = new F_BAS_MESSAGE("", clsConfig.getmsg("5707") + Environment.NewLine + Environment.NewLine + " [ " + tmpitem["NAME1"].ToString() + " ] "))
                                { log.ShowDialog(); }
                            }
                        }
                    }
                }
            }
            // Redraws with the new entries and resets the level list, so the newest level becomes
            // the selected one again.
            DrawSubInfo();
            InitSubInfo();
            InitLevelCombo();
        }

        private bool isDuplicated(DataRow dr)
        {
            for (int r = 1; r < grdSubmenu.Rows.Count; r++)
            {
                //grdSubmenu에저장된 값 비교
                if (grdSubmenu.Rows[r][1].ToString() == cboLevel.Text && grdSubmenu.Rows[r][2].ToString() == dr["NAME1"].ToString())
                {
                    return false;
                }
            }
            return true;
        }

        private void chkOneItem_EnabledChanged(object sender, EventArgs e)
        {
            // Navy when enabled and gray when disabled, to show whether one-item mode is
            // available.
            if (chkOneItem.Enabled)
                chkOneItem.ForeColor = Color.Navy;
            else
                chkOneItem.ForeColor = Color.Gray;
        }
        private void cboLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One-item mode is allowed only when the last entry, the new level, is selected.
            if (cboLevel.SelectedIndex + 1 == cboLevel.Items.Count)
            {
                chkOneItem.Enabled = true;
            }
            else chkOneItem.Enabled = false;

            // txtLevel receives the zero-based index, which equals the number of the level before
            // the selected one. Example: choosing level 3 (index 2) puts "2" there, so Level Copy
            // copies level 2's items into level 3 by default.
            txtLevel.Text = cboLevel.SelectedIndex.ToString();
        }

        /// <summary>
        /// 닫기버튼 이벤트.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing always reports OK to the caller, whether or not anything was saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 확인버튼 이벤트.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (comboMenu == null) return;
            SaveSubMenuProcess();
        }
        private void SaveSubMenuProcess()
        {
            StringBuilder strQuery = new StringBuilder();


            // The combo item's SUBPROCESS value decides the save path; single quotes in the code
            // are doubled before it is put into the SQL text.
            strQuery.AppendLine("SELECT SUBPROCESS FROM ITEM ");
            strQuery.AppendLine(string.Format("WHERE ITEM_CODE = '{0}' ", comboMenu.ItemCode?.Replace("'", "''")));

            string res = cGlobal.GetDBManager("COMMON").SelectQuery(strQuery.ToString());

            // A value of "M" causes a Yes/No confirmation; on OK the item's modifiers are deleted
            // before saving, and if that fails message 1240 is shown and nothing is saved.
            // Declining also saves nothing.
            if (res != string.Empty && res.Trim() == "M")
            {
                using (F_BAS_MESSAGE log = new F_BAS_MESSAGE("", clsConfig.getmsg("5731") + Environment.NewLine + clsConfig.getmsg("5732"), ZENMETOR.Util.MsgBtn.YesNoSelected))
                {
                    if (log.ShowDialog() == DialogResult.OK)
                    {
                        if (DeleteModifierInfo())
                            SubMenuSave();
                        else
                        {
                            using (F_BAS_MESSAGE slog = new F_BAS_MESSAGE("", clsConfig.getmsg("1240")))
                            { slog.ShowDialog(); return; }
                        }
                    }
                }
            }
            else
                SubMenuSave();
        }

        private bool DeleteModifierInfo()
        {
            StringBuilder strQuery = new StringBuilder();

            // Both statements go in one batch: delete the item's ITEM_MODIFIER rows and set its
            // SUBPROCESS to 'X'. The return value is whatever ExecuteQuery reports for the batch.
            strQuery.AppendLine("DELETE FROM ITEM_MODIFIER ");
            strQuery.AppendLine(string.Format("WHERE ITEM_CODE = '{0}' ", comboMenu.ItemCode?.Replace("'", "''")));
            strQuery.AppendLine(string.Format("UPDATE ITEM SET SUBPROCESS = 'X' WHERE ITEM_CODE = '{0}' ", comboMenu.ItemCode?.Replace("'", "''")));

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(strQuery.ToString()))
                return true;
            else
                return false;
        }

        private void SubMenuSave()
        {
            // The whole comboMenu object, with its item code and sub-item list, goes to the
            // repository; message 1000 or 5638 reports the result.
            bool res = DorteRel.Repositories.SettingsRepository.InsertSubMenuItem(comboMenu);

            if (res)
            {
                PME_Common.ShowMessageDialog(1000);
            }
            else
            {
                PME_Common.ShowMessageDialog(5638);
            }
        }

        /// <summary>
        /// 키보드버튼 이벤트.
        /// </summary>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard of the normal type; label17 uses this same handler.
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        /// <summary>
        /// 레벨 복사버튼 이벤트.
        /// </summary>
        private void btnMenuCopy_MouseClick(object sender, MouseEventArgs e)
        {
            int level = 0;
            // Empty text gives level 0. Level 0, which is what txtLevel holds when level 1 is
            // selected, returns without copying.
            if (!string.IsNullOrEmpty(txtLevel.Text))
            {
                level = Convert.ToInt32(txtLevel.Text);
            }

            if (level < 1)
                return;

            string retlevel = string.Empty;
            // The target level name comes from the same rule as btnAdd: the number for the new
            // level, or the first existing name at the selected level.
            if (cboLevel.SelectedIndex + 1 == cboLevel.Items.Count)
            {
                retlevel = cboLevel.Text.Trim();
            }
            else
            {
                retlevel = comboMenu.ItemsList.Where(m => m.SubMenuLevel == clsUtil.str2int32(cboLevel.Text)).Select(m => m.SubMenuLevelName).FirstOrDefault();
            }

            //선택한 레벨의 콤보 아이템 복사
            int itemCount = comboMenu.ItemsList.Count;
            // The count is taken before the loop so the copies appended during it are not scanned
            // and copied again.
            for (int r = 0; r < itemCount; r++)
            {
                if (comboMenu.ItemsList[r].SubMenuLevel == level)
                {
                    ItemMenu tmpCombo = new ItemMenu();
                    tmpCombo.ItemCode = comboMenu.ItemsList[r].ItemCode;
                    tmpCombo.ItemName = comboMenu.ItemsList[r].ItemName;
                    // Each copy keeps its source's item and prices but moves to the selected
                    // level. Example: txtLevel 2 with level 3 selected copies every level-2 item
                    // into level 3.
                    tmpCombo.SubMenuLevel = clsUtil.str2int32(cboLevel.Text);
                    tmpCombo.SubMenuLevelName = retlevel;
                    tmpCombo.Price = comboMenu.ItemsList[r].Price;
                    tmpCombo.DineInPrice = comboMenu.ItemsList[r].DineInPrice;
                    tmpCombo.TakeoutPrice = comboMenu.ItemsList[r].TakeoutPrice;
                    tmpCombo.DeliveryPrice = comboMenu.ItemsList[r].DeliveryPrice;
                    tmpCombo.DriveThruPrice = comboMenu.ItemsList[r].DriveThruPrice;

                    comboMenu.ItemsList.Add(tmpCombo);
                }
            }
            // Unlike add and remove, this does not call InitSubInfo, so the grid's current row and
            // the edit fields are left as they were.
            DrawSubInfo();
            InitLevelCombo();
        }
        #endregion

        private void grdItem_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, and a negative row means no selection; both are ignored.
            if (grdItem.Row < 1) return;

            if (grdItem.Col == 0)
            {
                // The check cell is compared as the string "True", so a cell holding anything
                // other than true is set to true.
                if (grdItem.Rows[grdItem.Row][0].ToString() == "True")
                {
                    grdItem.Rows[grdItem.Row][0] = false;
                }
                else
                {
                    grdItem.Rows[grdItem.Row][0] = true;
                }
            }

            // Any click on a candidate row, in any column, makes grdItem the grid the Up/Down
            // buttons scroll.
            grdChoice = 3;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves the top visible row of the last clicked grid up by three rows; with grdChoice
            // 0 nothing moves.
            switch (grdChoice)
            {
                case 1:
                    grdSubmenu.TopRow = grdSubmenu.TopRow - 3;
                    break;
                case 2:
                    grdItemCategory.TopRow = grdItemCategory.TopRow - 3;
                    break;
                case 3:
                    grdItem.TopRow = grdItem.TopRow - 3;
                    break;
                case 4:
                    grdInventory.TopRow = grdInventory.TopRow - 3;
                    break;
                default:

                    break;
            }
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Same mapping as btnUp, moving the top visible row down by three rows.
            switch (grdChoice)
            {
                case 1:
                    grdSubmenu.TopRow = grdSubmenu.TopRow + 3;
                    break;
                case 2:
                    grdItemCategory.TopRow = grdItemCategory.TopRow + 3;
                    break;
                case 3:
                    grdItem.TopRow = grdItem.TopRow + 3;
                    break;
                case 4:
                    grdInventory.TopRow = grdInventory.TopRow + 3;
                    break;
                default:

                    break;
            }
        }
    }
}
