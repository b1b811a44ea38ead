/*
 * Shows two checks side by side so order lines can be moved from a source check on the left to a
 * target check on the right. Both checks are read from the ORDER database as four result sets
 * (order lines, modifiers, kitchen memos, header). Each set is built into an Order whose parent
 * lines carry their modifiers, memos and sub-menu lines. Left-panel buttons toggle selection on
 * the source order and ask for a split quantity. The right panel lists the target order's lines
 * followed by the lines held in m_splitOrder; right-clicking one of those puts it back into the
 * source order. Each panel shows one page of buttons, starting at item index page * items-per-page
 * + line offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RENRAVEL.CustomControl.CheckedButtons;
using ZENMETOR.Util;


namespace POPs.ORDER
{
    public partial class F_MOVEITEMS_N : POSForm
    {
        /// <summary>
        /// When true, the target label shows a new-check placeholder instead of the target check
        /// number.
        /// </summary>
        bool isMove = false;

        /// <summary>
        /// Number of items per page in each panel: the first item shown is curPage * 18 +
        /// lineIndex, so page 1 with offset 0 starts at item index 18.
        /// </summary>
        readonly int m_pagePerItem_Org = 18;
        readonly int m_pagePerItem_TRG = 18;

        /// <summary>
        /// Empty until the constructor fills it from configuration; every price and quantity text
        /// on the buttons is formatted with these two strings.
        /// </summary>
        readonly string m_priceformat = string.Empty;
        readonly string m_qtyformat = string.Empty;

        readonly POPs.DINE.F_DINE_FLVIEW_N.MoveJoinCheckCount Checkno;

        /// <summary>
        /// Keys have the form "saledate-checkno"; only the first key is read, to identify the
        /// source check.
        /// </summary>
        SortedList<string, bool> ChkResult;

        readonly DataSet ds;

        readonly TABLEINFO m_tinfo1;
        
        readonly TABLEINFO m_tinfo2;
		

        string m_processType;

        readonly double[] TargetBillsAmount;

        /// <summary>
        /// Page and line offsets for each panel; both start at 0 and are combined into the first
        /// item index drawn.
        /// </summary>
        int m_curPage_Org;
        int m_curPage_TRG;
        int m_lineIndex_Org;
        int m_lineIndex_TRG;

        Order m_order;
        Order m_order2;

        DataSet m_orderData;
        DataSet m_orderData2;

        /// <summary>
        /// Orders whose items are drawn in orange after the target items on the right. A
        /// right-click returns an item from here to m_order, and any order left empty is removed
        /// from the list.
        /// </summary>
        readonly List<Order> m_splitOrder = new List<Order>();
        List<Item> selectedItems = new List<Item>();

        private System.ComponentModel.IContainer components;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox1;
        private POSLabel lblORGCHECKNO;
        private POSFlowLayoutPanel posFlowLayoutPanel1;
        private PMenuCheckedButton chkOrgMenu6;
        private PMenuCheckedButton pMenuCheckedButton1;
        private PMenuCheckedButton pMenuCheckedButton2;
        private PMenuCheckedButton pMenuCheckedButton3;
        private PMenuCheckedButton pMenuCheckedButton4;
        private PMenuCheckedButton pMenuCheckedButton5;
        private PMenuCheckedButton pMenuCheckedButton6;
        private PMenuCheckedButton pMenuCheckedButton7;
        private PMenuCheckedButton pMenuCheckedButton8;
        private PMenuCheckedButton pMenuCheckedButton9;
        private PMenuCheckedButton pMenuCheckedButton10;
        private PMenuCheckedButton pMenuCheckedButton11;
        private PMenuCheckedButton pMenuCheckedButton12;
        private PMenuCheckedButton pMenuCheckedButton13;
        private PMenuCheckedButton pMenuCheckedButton14;
        private PMenuCheckedButton pMenuCheckedButton15;
        private PMenuCheckedButton pMenuCheckedButton16;
        private PMenuCheckedButton pMenuCheckedButton17;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUpOrg;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDownOrg;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel posPanel8;
        private POSPanel posPanel9;
        private PBIconCheckedButton chkPrint;
        private POSLabel posLabel1;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox2;
        private POSLabel posLabel2;
        private POSLabel lblTRGCHECKNO;
        private POSFlowLayoutPanel posFlowLayoutPanel2;
        private PMenuCheckedButton pMenuCheckedButton18;
        private PMenuCheckedButton pMenuCheckedButton19;
        private PMenuCheckedButton pMenuCheckedButton20;
        private PMenuCheckedButton pMenuCheckedButton21;
        private PMenuCheckedButton pMenuCheckedButton22;
        private PMenuCheckedButton pMenuCheckedButton23;
        private PMenuCheckedButton pMenuCheckedButton24;
        private PMenuCheckedButton pMenuCheckedButton25;
        private PMenuCheckedButton pMenuCheckedButton26;
        private PMenuCheckedButton pMenuCheckedButton27;
        private PMenuCheckedButton pMenuCheckedButton28;
        private PMenuCheckedButton pMenuCheckedButton29;
        private PMenuCheckedButton pMenuCheckedButton30;
        private PMenuCheckedButton pMenuCheckedButton31;
        private PMenuCheckedButton pMenuCheckedButton32;
        private PMenuCheckedButton pMenuCheckedButton33;
        private PMenuCheckedButton pMenuCheckedButton34;
        private PMenuCheckedButton pMenuCheckedButton35;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUpTRG;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDownTRG;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSplit;

        /// <summary>
        /// m_tinfo1 must be stored before its sale date and check number are overwritten from the
        /// first key of sl. An empty sl makes Keys[0] throw, and a key without '-' makes
        /// Split(...)[1] throw. Only the first two '-'-separated parts of the key are used.
        /// </summary>
        public F_MOVEITEMS_N(string _strProcessType, TABLEINFO m_tinfo1, TABLEINFO m_tinfo2, SortedList<string, bool> sl, POPs.DINE.F_DINE_FLVIEW_N.MoveJoinCheckCount _Checkno, DataSet _ds,  bool _isMove = false)
            : base(true)
        {
            InitializeComponent();

            this.m_tinfo1 = m_tinfo1;
            this.ChkResult = sl;
            this.m_tinfo1.saledate = this.ChkResult.Keys[0].Split('-')[0];
            this.m_tinfo1.check_num = this.ChkResult.Keys[0].Split('-')[1];
            this.m_tinfo2 = m_tinfo2;
            this.Checkno = _Checkno;
            this.ds = _ds;
            this.isMove = _isMove;
            this.m_processType = _strProcessType;
			
          
            // Both format strings are read by ref into readonly fields, which the language allows
            // only inside the constructor.
            clsConfig.getformat("110", ref m_priceformat);
            clsConfig.getformat("100", ref m_qtyformat);
        }

        /// <summary>
        /// If either check fails to load, an error message is shown and DialogResult is set to
        /// Cancel, which closes a modally shown form before anything is drawn. Otherwise both
        /// orders are built, the labels are sized and both panels are drawn from page 0.
        /// </summary>
        private void F_SPLIT_N_Test_Load(object sender, EventArgs e)
        {
            if (!this.LoadOrgOrderDatas())
            {
                this.ShowErrorMsg(ZENMETOR.Util.clsConfig.getmsg("1240"));
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            this.MakeOrgSplitSet(this.m_orderData, out this.m_order);
            this.MakeOrgSplitSet(this.m_orderData2, out this.m_order2);

            // Only the family and style of this font survive, because AdjustLabels keeps them and
            // searches the size again starting from 1.
            this.lblORGCHECKNO.Font = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Bold);
            this.lblTRGCHECKNO.Font = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Bold);

            this.lblORGCHECKNO.Text = $"{this.m_tinfo1.tablename} - {this.m_tinfo1.check_num}";
            // The doubled braces in the interpolated string produce a literal "{New Check}" in the
            // label.
            if (isMove == true)
                this.lblTRGCHECKNO.Text = $"{this.m_tinfo2.tablename} - {{New Check}}";
            else
                this.lblTRGCHECKNO.Text = $"{this.m_tinfo2.tablename} - {this.m_tinfo2.check_num}";

            this.AdjustLabels(this.lblORGCHECKNO);
            this.AdjustLabels(this.lblTRGCHECKNO);

            this.DrawOrder(this.m_order, this.posFlowLayoutPanel1, this.m_curPage_Org, this.m_pagePerItem_Org, this.m_lineIndex_Org);
            this.DrawOrder(this.m_order2, this.posFlowLayoutPanel2, this.m_curPage_TRG, this.m_pagePerItem_TRG, this.m_lineIndex_Org, false);
        }

        /// <summary>
        /// Button i in the panel shows item idx + i, where idx = pageIndex * pagePerItem +
        /// lineIndex. Items are sorted first so that the same index maps to the same item on every
        /// redraw. Buttons past the last item are hidden and get a null Tag. Every control in the
        /// panel has to be a PMenuCheckedButton, because the 'as' cast yields null otherwise. Only
        /// source panels (isSource) get their checked state synchronised.
        /// </summary>
        private void DrawOrder(Order order, POSFlowLayoutPanel panel, int pageIndex, int pagePerItem, int lineIndex, bool isSource = true)
        {
            try
            {
                panel.SuspendLayout();

                int idx = (pageIndex * pagePerItem) + lineIndex;
                order.Items.Sort();

                for (int i = 0; i < panel.Controls.Count; ++i)
                {
                    PMenuCheckedButton pm = panel.Controls[i] as PMenuCheckedButton;
                    if (order.Items.Count > idx)
                    {
                        Item item = order.Items[idx];

                        // With default language "2", the second name is shown when it is not
                        // blank; otherwise the first name is used.
                        if (F_ORD_MAIN_N.DefaultLanguage.ToString() == "2")
                        {
                            pm.MenuName = !string.IsNullOrWhiteSpace(item.m_strName2) ? item.m_strName2 : item.m_strName1;
                        }
                        else
                        {
                            pm.MenuName = item.m_strName1;
                        }
                        pm.MenuPrice = item.m_dPrice.ToString(m_priceformat);

                        // Lines with a unit code, and weighed lines, use the unit's own quantity
                        // format so fractional quantities display; all other lines use the general
                        // quantity format.
                        if (!string.IsNullOrWhiteSpace(item.UnitCode) || item.m_bIsWeight)
                            pm.MenuQty = item.m_dQty.ToString(DorteRel.Helper.Util.GetUnitFormat(item.UnitCode));
                        else
                            pm.MenuQty = item.m_dQty.ToString(m_qtyformat);

                        pm.Tag = item;

                        if (isSource)
                        {
                            // The handler is detached while Checked is set from the item's
                            // selection flag. Otherwise this programmatic change would run
                            // chkOrgMenuBtn_CheckedChanged, which can open the quantity dialog and
                            // redraw the panel again.
                            pm.CheckedChanged -= this.chkOrgMenuBtn_CheckedChanged;
                            pm.Checked = item.m_bSelected;
                            pm.CheckedChanged += this.chkOrgMenuBtn_CheckedChanged;
                        }
                        pm.Visible = true;
                    }
                    else
                    {
                        pm.Tag = null;
                        if (isSource)
                        {
                            pm.CheckedChanged -= this.chkOrgMenuBtn_CheckedChanged;
                            pm.Checked = false;
                            pm.CheckedChanged += this.chkOrgMenuBtn_CheckedChanged;
                        }
                        pm.Visible = false;
                    }
                    idx++;
                }
            }
            finally
            {
                panel.ResumeLayout();
            }
        }

        /// <summary>
        /// Fills the right panel in two passes. The first pass shows the target order's items from
        /// the page offset and counts the buttons it filled in iTrgCnt. The second pass starts at
        /// button iTrgCnt and shows every item from all split orders, flattened in list order,
        /// starting at split index 0 whatever the page. Example: with 18 buttons, 5 target items
        /// and 3 split items, buttons 0-4 show target items, 5-7 show orange split items and 8-17
        /// are hidden.
        /// </summary>
        private void DrawOrderTarget(Order orderOrg, List<Order> ordersSplit, POSFlowLayoutPanel panel, int pageIndex, int pagePerItem, int lineIndex)
        {
            try
            {
                panel.SuspendLayout();

                int idx = (pageIndex * pagePerItem) + lineIndex;
                PMenuCheckedButton pm = null;

                orderOrg.Items.Sort();
                int iTrgCnt = 0;
                for (int i = 0; i < panel.Controls.Count; ++i)
                {
                    pm = panel.Controls[i] as PMenuCheckedButton;
                    if (orderOrg.Items.Count > idx)
                    {
                        iTrgCnt = iTrgCnt + 1;

                        Item item = orderOrg.Items[idx];

                        if (F_ORD_MAIN_N.DefaultLanguage.ToString() == "2")
                        {
                            pm.MenuName = !string.IsNullOrWhiteSpace(item.m_strName2) ? item.m_strName2 : item.m_strName1;
                        }
                        else
                        {
                            pm.MenuName = item.m_strName1;
                        }
                        pm.MenuPrice = item.m_dPrice.ToString(m_priceformat);

                        if (!string.IsNullOrWhiteSpace(item.UnitCode) || item.m_bIsWeight)
                            pm.MenuQty = item.m_dQty.ToString(DorteRel.Helper.Util.GetUnitFormat(item.UnitCode));
                        else
                            pm.MenuQty = item.m_dQty.ToString(m_qtyformat);

                        pm.Tag = item;
                        pm.Visible = true;

                        // Removing before adding keeps exactly one Checked_Change subscription
                        // however often the panel is redrawn. MouseUp is removed from target
                        // items, so only split items react to a right-click.
                        pm.CheckedChanged -= this.Checked_Change;
                        pm.CheckedChanged += this.Checked_Change;

                        pm.MouseUp -= this.ItemButton_MouseUp;
                    }
                    else
                    {
                        pm.CheckedChanged -= this.Checked_Change;
                        pm.MouseUp -= this.ItemButton_MouseUp;
                        pm.Tag = null;
                        pm.Visible = false;
                    }
                    idx++;
                }

                // With no split orders, the buttons after iTrgCnt stay hidden from the first pass.
                if (ordersSplit.Count > 0)
                {
                    List<Item> lstSplitted = new List<Item>();
                    foreach (Order oSlitted in ordersSplit)
                    {
                        lstSplitted.AddRange(oSlitted.Items);
                    }

                    idx = 0;
                    for (int i = iTrgCnt; i < panel.Controls.Count; ++i)
                    {
                        pm = panel.Controls[i] as PMenuCheckedButton;
                        if (lstSplitted.Count > idx)
                        {
                            Item item = lstSplitted[idx];

                            if (F_ORD_MAIN_N.DefaultLanguage.ToString() == "2")
                            {
                                pm.MenuName = !string.IsNullOrWhiteSpace(item.m_strName2) ? item.m_strName2 : item.m_strName1;
                            }
                            else
                            {
                                pm.MenuName = item.m_strName1;
                            }
                            pm.MenuPrice = item.m_dPrice.ToString(m_priceformat);

                            if (!string.IsNullOrWhiteSpace(item.UnitCode) || item.m_bIsWeight)
                                pm.MenuQty = item.m_dQty.ToString(DorteRel.Helper.Util.GetUnitFormat(item.UnitCode));
                            else
                                pm.MenuQty = item.m_dQty.ToString(m_qtyformat);

                            pm.Tag = item;

                            // Orange marks items that came from the source check and can still be
                            // sent back with a right-click.
                            pm.BaseColor = System.Drawing.Color.Orange;
                            pm.Visible = true;
                          
                            pm.CheckedChanged -= this.Checked_Change;
                            pm.CheckedChanged += this.Checked_Change;

                            pm.MouseUp -= this.ItemButton_MouseUp;
                            pm.MouseUp += this.ItemButton_MouseUp;
                        }
                        else
                        {
                            pm.CheckedChanged -= this.Checked_Change;
                            pm.MouseUp -= this.ItemButton_MouseUp;
                            pm.Tag = null;
                            pm.Visible = false;
                        }
                        idx++;
                    }
                }
                    
            }
            finally
            {
                panel.ResumeLayout();
            }
        }

        /// <summary>
        /// Handles only right-clicks on buttons that carry an item. The clicked split item goes
        /// back into the source order, either as a new line or by adding its quantity to the source
        /// line with the same SNO. One matching item is then removed from the first split order
        /// that holds its item code, empty split orders are dropped, both panels return to page 0,
        /// source selections are cleared, and both panels are redrawn.
        /// </summary>
        private void ItemButton_MouseUp(object sender, MouseEventArgs e)
        {           
            PMenuCheckedButton pRunBtn = sender as PMenuCheckedButton;
	    Item pRunButtonItem = pRunBtn.Tag as Item;
            
            if (pRunButtonItem == null)
                return;

            if (e.Button == MouseButtons.Right) // 분할시 메뉴를 왼쪽으로 보내는 버튼
            {
                // The source line is looked up by SNO, so a returned item merges with the line it
                // was split from when that line is still there.
                Item itemInOrder = this.m_order.GetItem(pRunButtonItem.m_strSNO);
                if (itemInOrder == null)
                {
                    this.m_order.Items.Add(pRunButtonItem);

                    // 기존 분할된 메뉴를 걷어서 원래 메뉴로 아이템을 돌려 놓는다
                    foreach (Order ord in this.m_splitOrder)
                    {
                        // Only the first split order that holds this item code is changed, and one
                        // item is removed from it: the clicked line if it is there, else the first
                        // line with that item code.
                        if (ord.Items.Any(x => x.m_strItem_Code == pRunButtonItem.m_strItem_Code))
                        {
                            Item orgItem = ord.Items.Contains(pRunButtonItem) ? pRunButtonItem : ord.Items.FirstOrDefault(x => x.m_strItem_Code == pRunButtonItem.m_strItem_Code);
                            if (orgItem == null)
                                break;

                            ord.Items.Remove(orgItem);
                            break;
                        }
                    }
                    // Removing empty orders keeps them from occupying the list that
                    // DrawOrderTarget flattens.
                    this.m_splitOrder.RemoveAll(ord => ord.Items.Count == 0);
                    
                }
                else
                {
                    // Example: a source line with 1 left and a returned split item with quantity 2
                    // gives a source quantity of 3.
                    itemInOrder.m_dQty = itemInOrder.m_dQty + pRunButtonItem.m_dQty; // 우측으로 옮겨 놨던 아이템의 개수를 합쳐 준다.

                    // 기존 분할된 메뉴를 걷어서 원래 메뉴로 아이템을 돌려 놓는다
                    foreach (Order ord in this.m_splitOrder)
                    {
                        if (ord.Items.Any(x => x.m_strItem_Code == pRunButtonItem.m_strItem_Code))
                        {
                            Item orgItem = ord.Items.Contains(pRunButtonItem) ? pRunButtonItem : ord.Items.FirstOrDefault(x => x.m_strItem_Code == pRunButtonItem.m_strItem_Code);
                            if (orgItem == null)
                                break;

                            ord.Items.Remove(orgItem);
                            break;
                        }
                    }
                    this.m_splitOrder.RemoveAll(ord => ord.Items.Count == 0);
                }

                this.m_curPage_TRG = 0;
                this.m_curPage_Org = 0;
                // Clears every selection flag so returned or remaining lines are not shown as
                // pre-selected after the redraw.
                this.m_order.ChangeAllItemSeleted(false);             

                // Pulls the source line offset back by 3 when fewer than 16 items remain past it.
                // Example: 20 items with offset 6 gives 20 - 6 = 14 < 16, so the offset becomes 3.
                if (m_order.Items.Count - this.m_lineIndex_Org < 16 && this.m_lineIndex_Org > 2)
                {
                    this.m_lineIndex_Org = this.m_lineIndex_Org - 3;
                }

                this.DrawOrder(this.m_order, this.posFlowLayoutPanel1, this.m_curPage_Org, this.m_pagePerItem_Org, this.m_lineIndex_Org);
                this.DrawOrderTarget(this.m_order2, this.m_splitOrder, this.posFlowLayoutPanel2, this.m_curPage_TRG, this.m_pagePerItem_TRG, this.m_lineIndex_TRG);
            }
        }

        /// <summary>
        /// Unchecks any target-panel button as soon as it is checked, so items on the right can
        /// never stay selected. Setting Checked to false raises the event again, but the Checked
        /// test then stops it.
        /// </summary>
        void Checked_Change(object sender, EventArgs e)
        {
            if (sender is PMenuCheckedButton && (sender as PMenuCheckedButton).Checked)
                (sender as PMenuCheckedButton).Checked = false;
        }

        /// <summary>
        /// Reads the four tables by position, in the order of the SELECTs in LoadOrgOrderDatabase:
        /// lines, modifiers, kitchen memos, header. With no header row the Order comes back empty.
        /// The target check may load that way, because LoadOrgOrderDatas does not require a header
        /// row for it.
        /// </summary>
        void MakeOrgSplitSet(DataSet orderData, out Order order)
        {
            order = new Order();
            DataTable dt1 = orderData.Tables[0];                        
            DataTable dt2 = orderData.Tables[1];                        
            DataTable dt3 = orderData.Tables[2];           
            DataTable dt4 = orderData.Tables[3];           

            if (dt4.Rows.Count == 0) return;

            // The base discount is applied only when DC_RATE_BAS is not blank; the rate text is
            // converted with clsUtil.str2float.
            if (!string.IsNullOrEmpty(dt4.Rows[0]["DC_RATE_BAS"].ToString().Trim()))
                order.SetBaseDC(dt4.Rows[0]["DC_RATE_BAS"].ToString(), clsUtil.str2float(dt4.Rows[0]["DC_RATE"].ToString(), false));

            // 주문 강제 팁 처리
            string strTipName1 = clsConfig.codevals("CF118", 9);
            string strTipName2 = clsConfig.codevals("CF118", 10);
            // Only options "2" and "3" copy the two tip names onto the order; any other value
            // leaves the order's forced-tip fields as they were.
            string strTipForceSetting = clsConfig.codevals("CF118", 15);

            switch (strTipForceSetting)
            {
                case "2":
                    order.ForceTipOption = "2";
                    order.ForceTipData0 = strTipName1;
                    order.ForceTipData1 = strTipName2;
                    break;

                case "3":
                    order.ForceTipOption = "3";
                    order.ForceTipData0 = strTipName1;
                    order.ForceTipData1 = strTipName2;
                    break;
            }

            // 주문 특별 추가 금액  처리
            order.SetSurcharge();
            
            // The tax-exempt flag comes from the first header row only.
            order.NoTax = dt4.Rows[0]["NOTAX"].ToString();

            DataRow[] rows = null;

            // LNO = 0 인 LNO들이 부모 아이템이다.
            foreach (DataRow row in dt1.Select("LNO = 0"))
            {
                // Each parent line (LNO 0) gets the modifiers and memos with its own SNO and LNO,
                // plus the sub-menu rows with its SNO and LNO above 0. The SNO and LNO values are
                // inserted unquoted into the DataTable.Select filter text.
                Item item = Item.MakeItemFromData(row);

                // 아이템 수정자 처리
                if ((rows = dt2.Select(string.Format("SNO = {0} AND LNO = {1}", item.m_strSNO, item.m_strLNO))).Length > 0)
                {
                    this.AddItemModifierEntites(item, rows);
                }

                // 주방 메모 처리
                if ((rows = dt3.Select(string.Format("SNO = {0} AND LNO = {1}", item.m_strSNO, item.m_strLNO))).Length > 0)
                {
                    this.AddKitchenMemo(item, rows);
                }

                // 서브메뉴 처리
                if((rows = dt1.Select(string.Format("SNO = {0} AND LNO > 0", item.m_strSNO))).Length > 0)
                {
                    this.AddItemSubMenu(item, rows, dt2, dt3);
                }

                order.AddItem(item);
            }
        }

        /// <summary>
        /// Both checks are always queried, even when the first load fails. The source check needs
        /// four tables and at least one header row; the target check only needs four tables.
        /// </summary>
        private bool LoadOrgOrderDatas()
        {
            bool result = true;

            // 원 거래 로드
            if (LoadOrgOrderDatabase(m_tinfo1.saledate, m_tinfo1.check_num, out this.m_orderData))
            {
                if (this.m_orderData.Tables.Count < 4
                    || this.m_orderData.Tables[3].Rows.Count <= 0) result = false;
            }
            else
            {
                result = false;
            }

			// 분할 대상 거래 로드
			if (LoadOrgOrderDatabase(m_tinfo2.saledate, m_tinfo2.check_num, out this.m_orderData2))
                {
                    // The target check's header table may be empty.
                    if (this.m_orderData2.Tables.Count < 4 ) result = false;
                }
                else
                {
                    result = false;
                }
            

            return result;
        }

        /// <summary>
        /// Adds one modifier entity to the item for each modifier row, in row order.
        /// </summary>
        private void AddItemModifierEntites(Item _cItem, DataRow[] _drModifierDatas)
        {
            foreach (DataRow row in _drModifierDatas)
            {
                _cItem.AddModifierEntity(ModifierEntity.MakeModifierEntityFromData(row));
            }
        }

        /// <summary>
        /// Adds one kitchen memo to the item for each memo row, in row order.
        /// </summary>
        private void AddKitchenMemo(Item _cItem, DataRow[] _drKitchenDatas)
        {
            foreach (DataRow row in _drKitchenDatas)
            {
                KitchenMemo cKitchenMemo = KitchenMemo.MakeKitchenMemoFromData(row);

                _cItem.AddKitchenMemo(cKitchenMemo);
            }
        }

        /// <summary>
        /// Each sub-menu row becomes its own Item and gets the modifiers and memos that match its
        /// own SNO and LNO. It is then attached under the parent item rather than added to the
        /// order.
        /// </summary>
        private void AddItemSubMenu(Item _cItem, DataRow[] _drSubMenu, DataTable _dtModifier, DataTable _dtKitchenMemo)
        {
            foreach (DataRow row in _drSubMenu)
            {
                Item item = Item.MakeItemFromData(row);
                DataRow[] rows;

                // 아이템 수정자 처리
                if ((rows = _dtModifier.Select(string.Format("SNO = {0} AND LNO = {1}", item.m_strSNO, item.m_strLNO))).Length > 0)
                {
                    this.AddItemModifierEntites(item, rows);
                }

                // 주방 메모 처리
                if ((rows = _dtKitchenMemo.Select(string.Format("SNO = {0} AND LNO = {1}", item.m_strSNO, item.m_strLNO))).Length > 0)
                {
                    this.AddKitchenMemo(item, rows);
                }

                _cItem.AddSubMenu(item);
            }
        }

        // 거래 정보를 불러온다.
        bool LoadOrgOrderDatabase(string saleDate, string checkNo, out DataSet result)
        {
            // Builds one batch of four SELECT statements. SelectQuery fills result with one table
            // per statement in this order, and MakeOrgSplitSet reads the tables by that index.
            // Single quotes in both values are doubled before they are placed inside the quoted
            // literals.
            result = new DataSet();
            saleDate = EscapeSqlText(saleDate);
            checkNo = EscapeSqlText(checkNo);
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT OD.SNO, OD.LNO, OD.STATE");
            sbQuery.AppendLine("     , OD.POS_ID, OD.ORDER_TYPE, OD.ITEM_CODE");
            sbQuery.AppendLine("     , OD.ITEM_SUBMENU, OD.QTY, OD.PRICE");
            sbQuery.AppendLine("     , OD.SPRICE, OD.MPRICE, OD.DC_AMT");
            sbQuery.AppendLine("     , OD.DC_BAS, OD.OLD_LINK, OD.BUSI_TYPE");
            sbQuery.AppendLine("     , OD.CANCEL_SNO, OD.HOLDTIME, OD.TM_CODE");
            // A null seat number becomes an empty string; any other value has trailing spaces
            // removed.
            sbQuery.AppendLine("     , (CASE WHEN OD.SEAT_NO IS NULL THEN '' ELSE RTRIM(OD.SEAT_NO) END) AS SEAT_NO");
            sbQuery.AppendLine("     , dbo.GetItemName(IT.NAME1, B.[NAME]) AS NAME1, dbo.GetItemName(IT.NAME2, B.NAME2) AS NAME2");
            sbQuery.AppendLine("     , IT.TAX1CHK, IT.TAX2CHK, IT.TAX3CHK");
            sbQuery.AppendLine("     , IT.DISCOUNTCHK");
            // SUBSTRING is 1-based here: it takes three characters starting at the third, so a
            // UNIT of "ABCDEF" gives the unit code "CDE".
            sbQuery.AppendLine("     , IT.WEIGHTCHK, OD.ItemSize SizeCode, OD.SizePrice,SUBSTRING(IT.UNIT,3,3) UnitCode");
            sbQuery.AppendLine("     , OD.OriginalPrice, OD.PrintOriginalPrice, OD.ItemEventType, OD.ItemEventAmount, OD.CouponID, OD.EventLinkID");
            sbQuery.AppendLine("FROM ORDER_D OD");
            sbQuery.AppendLine("INNER JOIN ITEM IT ON OD.ITEM_SUBMENU = IT.ITEM_CODE");
            // The size row is matched by the header code joined with the detail code as text,
            // compared to the line's ItemSize; lines without a match keep NULL size names.
            sbQuery.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)=OD.ItemSize");
            sbQuery.AppendLine("WHERE SALEDATE = '" + saleDate + "'");
            sbQuery.AppendLine("AND CHECK_NO = '" + checkNo + "'");
            // Ordering by SNO then LNO puts each parent line ahead of its sub-menu lines.
            sbQuery.AppendLine("ORDER BY OD.SNO, OD.LNO");
            sbQuery.AppendLine();
            sbQuery.AppendLine("SELECT OM.SNO, OM.LNO, OM.TNO");
            sbQuery.AppendLine("	 , OM.ITEM_CODE, OM.MODIFIER_HCODE, OM.MODIFIER_ECODE");
            sbQuery.AppendLine("	 , OM.ADDITIONAL_CODE, OM.MPRICE, OM.MODIFIER_ENTITY_UNAME");
            sbQuery.AppendLine("     , ME.NAME");
            sbQuery.AppendLine("FROM ORDER_M OM");
            sbQuery.AppendLine("LEFT OUTER JOIN MODIFIER_ENTITY ME");
            sbQuery.AppendLine("ON OM.MODIFIER_ECODE = ME.MODIFIER_ECODE");
            sbQuery.AppendLine("WHERE OM.SALEDATE = '" + saleDate + "'");
            sbQuery.AppendLine("AND OM.CHECK_NO = '" + checkNo + "'");
            sbQuery.AppendLine();
            sbQuery.AppendLine("SELECT *");
            sbQuery.AppendLine("FROM ORDER_K");
            sbQuery.AppendLine("WHERE SALEDATE = '" + saleDate + "'");
            sbQuery.AppendLine("AND CHECK_NO = '" + checkNo + "'");
            sbQuery.AppendLine();
            sbQuery.AppendLine("SELECT *");
            sbQuery.AppendLine("FROM ORDER_H");
            sbQuery.AppendLine("WHERE SALEDATE = '" + saleDate + "'");
            sbQuery.AppendLine("AND CHECK_NO = '" + checkNo + "'");

            return cGlobal.GetDBManager("ORDER").SelectQuery(sbQuery.ToString(), result);
        }

        /// <summary>
        /// Returns an empty string for null and doubles each single quote, so "a'b" becomes "a''b"
        /// inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null)
                return string.Empty;

            return value.Replace("'", "''");
        }
		
		/// <summary>
		/// Raises the font size by 1 from size 1 until the measured text reaches the label's height
		/// or width, or until the label has zero size. It then steps back one size for each
		/// dimension that strictly overflows. Example: if size 20 is the first that is too wide,
		/// the label gets size 19; if it overflows both width and height, it gets 18. The result is
		/// applied only when it is not negative.
		/// </summary>
		private void AdjustLabels(POSLabel lblLabel)
        {
            bool found = false;
            short fontSized = 0;
            short nextFontSize = 1;
            while (!found)
            {
                fontSized += nextFontSize;
                Font fontFont = new System.Drawing.Font(lblLabel.Font.Name, fontSized, lblLabel.Font.Style);
                Size size2 = System.Windows.Forms.TextRenderer.MeasureText(lblLabel.Text, fontFont);
                
                
                if (size2.Height >= lblLabel.Height
                 || size2.Width >= lblLabel.Width
                 || lblLabel.Height == 0
                 || lblLabel.Width == 0)
                {
                    found = true;
                    if (size2.Width > lblLabel.Width)
                    {
                        fontSized -= nextFontSize;
                    }
                    if (size2.Height > lblLabel.Height)
                    {
                        fontSized -= nextFontSize;
                    }
                }
            }
            if (fontSized >= 0)
            {
                lblLabel.Font = new System.Drawing.Font(lblLabel.Font.Name, fontSized, lblLabel.Font.Style);
                // Processes pending window messages so the label can repaint with its new font
                // before loading continues.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Shows the message in a modal dialog titled with a configured message and disposes the
        /// dialog when it closes.
        /// </summary>
        private void ShowErrorMsg(string _strMessage)
        {
            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), _strMessage))
                msg.ShowDialog();
        }

        private void posFlowLayoutPanel2_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Marks the clicked line selected or unselected in the source order by SNO. When a line
        /// with quantity above 1 that is not weighed gets checked, a quantity dialog opens
        /// prefilled with the full quantity; cancelling sets the split quantity to 0. Unchecking
        /// always resets it to 0. A checked line with quantity 1, or a weighed line, keeps its
        /// earlier split quantity. The button's Tag must hold an item, which DrawOrder sets only on
        /// visible buttons.
        /// </summary>
        private void chkOrgMenuBtn_CheckedChanged(object sender, EventArgs e)
        {
            PMenuCheckedButton chkOrgMenu = sender as PMenuCheckedButton;
            if (chkOrgMenu == null)
                return;
            Item i = chkOrgMenu.Tag as Item; 
            this.m_order.ChangeItemSelected(chkOrgMenu.Checked, i.m_strSNO);

            if (chkOrgMenu.Checked)
            {
                if (i.m_dQty > 1 && !i.m_bIsWeight)
                {
                    double iQty = i.m_dQty;
                    using (F_BAS_QTY _qty = new F_BAS_QTY(clsConfig.getmsg("1344"), clsConfig.getmsg("5273"), BASQTY.NEW, iQty, iQty))
                    {
                        if (_qty.ShowDialog() != DialogResult.OK)
                            i.m_dSplitQty = 0;
                        else
                            i.m_dSplitQty = clsUtil.str2float(_qty.Result, false);
                    }
                }
            }
            else
            {
                i.m_dSplitQty = 0;
            }
			// Redrawing re-syncs every checked state from the selection flags with this handler
			// detached, so the redraw does not start it again.
			this.DrawOrder(this.m_order, this.posFlowLayoutPanel1, this.m_curPage_Org, this.m_pagePerItem_Org, this.m_lineIndex_Org);
        }
    }
}
