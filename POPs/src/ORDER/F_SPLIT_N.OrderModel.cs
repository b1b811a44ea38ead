/*
 * Holds the in-memory order that the split code works on. It has three parts. The first is an
 * order built from a source order model by an explicit conversion. The second is its line items,
 * each with modifiers, kitchen memos and one level of sub-items. The third is a surcharge
 * calculator driven by configuration values. The conversion skips cancelled lines, runs two
 * database lookups per item, and copies the force-tip settings and the no-tax flag. Items are
 * found by SNO, and selection flags are kept in step between an item and its linked cancel line.
 * Splitting either divides price fields by a guest count or multiplies them by a ratio, on fresh
 * clones or in place on the stored item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace POPs.ORDER
{
    public partial class F_SPLIT_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// 원장 데이터 (1회 주문)
        /// </summary>
        public class Order
        {
            // 강제팁 관련 옵션
            private string m_strForceTipOption = string.Empty;
            private string m_strForceTipData0 = string.Empty;
            private string m_strForceTipData1 = string.Empty;

            /// <summary>
            /// ForceTipOption stays an empty string unless the conversion operator reads "2" or "3"
            /// from configuration. ForceTipData0 and ForceTipData1 are filled only in those same
            /// two cases.
            /// </summary>
            public string ForceTipOption
            {
                get { return m_strForceTipOption; }
                set { m_strForceTipOption = value; }
            }
            public string ForceTipData0
            {
                get { return m_strForceTipData0; }
                set { m_strForceTipData0 = value; }
            }
            public string ForceTipData1
            {
                get { return m_strForceTipData1; }
                set { m_strForceTipData1 = value; }
            }

            /// <summary>
            /// Items in the order they were added. AddItem treats SNO as a unique key, and GetItem
            /// returns the first match. UpdateOriginalOrder moves an updated item to the end, so
            /// positions in this list change during a split.
            /// </summary>
            private List<Item> lstItems;        // 원장 Item 데이터

            //////////////////////////////////////////////////////////////////////////////////////////////////////////////
            // DC_Rate설정 정보
            private string m_strDC_Rate_Bas;         // DC Rate 기준
            /// <summary>
            /// The discount rate and its basis are written together by SetBaseDC. Until then the
            /// rate is 0 and the basis is null.
            /// </summary>
            private double m_dDC_Rate = 0;                          // DC Rate

            /// <summary>
            /// A string flag holding "1" or "0". The conversion operator maps the source boolean
            /// onto exactly these two values.
            /// </summary>
            private string m_strNoTax = "0";


            /// <summary>
            /// DC Rate 기준 (Table)
            /// </summary>
            public string DC_Rate_Bas
            {
                get { return m_strDC_Rate_Bas; }
                set { m_strDC_Rate_Bas = value; }
            }
            /// <summary>
            /// DC Rate(Table)
            /// </summary>
            public double DC_Rate
            {
                get { return m_dDC_Rate; }
                set { m_dDC_Rate = value; }
            }

            //////////////////////////////////////////////////////////////////////////////////////////////////////////////
            // 봉사료 설정 정보
            private Surcharge m_cSurcharge;      // Surcharge 정보

           

            /// <summary>
            /// 추가금(Table)
            /// </summary>
            public Surcharge Surcharge
            {
                get { return m_cSurcharge; }
                set { m_cSurcharge = value; }
            }

            public string NoTax
            {
                get { return m_strNoTax; }
                set { m_strNoTax = value; }
            }

            /// <summary>
            /// 원장 Item 데이터
            /// </summary>
            public List<Item> Items
            {
                get { return lstItems; }
            }
            /// <summary>
            /// Holds the value last passed to SetSplitRatio, 0 until the first call. GetSplitRatio
            /// returns it unchanged.
            /// </summary>
            private double _ratio;

            public void SetSplitRatio(double ratio)
            {
                _ratio = ratio;
            }

            public double GetSplitRatio()
            {
                return _ratio;
            }


            /// <summary>
            /// 기본 생성자
            /// </summary>
            public Order()
            {
                // The item list is created here, so GetItem and the other lookups work on a fresh
                // order without a null check. Surcharge, by contrast, stays null until
                // SetSurcharge is called.
                lstItems = new List<Item>();
            }

            /// <summary>
            /// 할인기준 설정
            /// </summary>
            /// <param name="_strDC_Rate_Bas"></param>
            /// <param name="_dDC_Rate"></param>
            public void SetBaseDC(string _strDC_Rate_Bas, double _dDC_Rate)
            {
                // Overwrites both discount settings at once. Calling it again replaces earlier
                // values rather than combining them.
                m_strDC_Rate_Bas = _strDC_Rate_Bas;
                m_dDC_Rate = _dDC_Rate;
            }

            /// <summary>
            /// Surcharge객체 생성
            /// </summary>
            public void SetSurcharge()
            {
                // Replaces any existing surcharge object with a new one. Its constructor reads the
                // three surcharge tax rates from configuration at the moment of this call.
                m_cSurcharge = new Surcharge();
            }

            /// <summary>
            /// 선택된 항목 조회
            /// </summary>
            /// <param name="isSelected"></param>
            /// <returns></returns>
            public List<Item> GetSelectedItem(bool isSelected)
            {
                // Builds a new list that holds the same Item instances. Changing an item's fields
                // through the result changes the order, but adding to or removing from the result
                // does not. Passing false returns the unselected items instead.
                List<Item> selectedItems = new List<Item>();

                foreach (Item item in lstItems)
                {
                    if (item.m_bSelected == isSelected)
                        selectedItems.Add(item);
                }

                return selectedItems;
            }

            /// <summary>
            /// 전체항목 조회
            /// </summary>
            /// <returns></returns>
            public List<Item> GetAllItem()
            {
                // Shallow copy of the item list. Callers can iterate it while RemoveItem or
                // GetCloneItemAndRemove change the order's own list, yet the Item objects are
                // still shared.
                List<Item> allItems = new List<Item>();

                foreach (Item item in lstItems)
                    allItems.Add(item);

                return allItems;
            }

            /// <summary>
            /// 항목 선택 변경
            /// </summary>
            /// <param name="isSelected"></param>
            /// <param name="sno"></param>
            public void ChangeItemSelected(bool isSelected, string sno)
            {
                // Looks the item up by SNO. An unknown SNO returns early and leaves every flag
                // unchanged.
                Item item = GetItem(sno);

                if (item == null)
                    return;

                item.m_bSelected = isSelected;


                // 취소데이타일경우 원메뉴데이타도 같이 선택해준다
                if (!string.IsNullOrEmpty(item.m_strCancel_SNO))
                {
                    // A line with a cancel SNO refers to the line it cancels. The flag is copied
                    // to that referenced line, so the pair stays selected or unselected together.
                    Item orgItem = GetItem(item.m_strCancel_SNO);
                    orgItem.m_bSelected = isSelected;
                }

                // 원메뉴데이타일경우 취소데이타도 같이 선택해준다.
                Item cancelItem = FindCancelItem(sno);
                // This is the reverse link. FindCancelItem returns the first item whose cancel SNO
                // equals this SNO, so an original and its cancel line end up with the same flag
                // whichever of the two was changed.
                if (cancelItem != null)
                    cancelItem.m_bSelected = isSelected;
            }

            /// <summary>
            /// 선택하지 않은 모든 MENU DATA를 선택합니다.
            /// </summary>
            /// <param name="_bIsSelected"></param>
            public void ChangeAllItemSeleted(bool _bIsSelected)
            {
                // Sets the flag on every item without following cancel links. That is enough here,
                // because every item, linked or not, receives the same value.
                foreach (Item item in lstItems)
                    item.m_bSelected = _bIsSelected;
            }

            /// <summary>
            /// 항목 추가
            /// </summary>
            /// <param name="_cItem"></param>
            public void AddItem(Item _cItem)
            {
                // Throws when an item with the same SNO is already stored, which keeps GetItem
                // lookups unambiguous. The check is a linear scan, so adding n items costs on the
                // order of n squared comparisons.
                if (GetItem(_cItem.m_strSNO) == null)
                    lstItems.Add(_cItem);
                else
                    throw new Exception("F_SPLIT2.Order.AddItem(Item _cItem) : Aready Exist Item key");
            }

            /// <summary>
            /// 항목 제거
            /// </summary>
            /// <param name="_cItem"></param>
            public void RemoveItem(string sno)
            {
                // An unknown SNO is ignored. List.Remove deletes the first entry equal to the item
                // found by GetItem.
                Item item = GetItem(sno);

                if (item != null)
                    lstItems.Remove(item);
            }

            /// <summary>
            /// 항목 조회
            /// </summary>
            /// <param name="_strSNO"></param>
            /// <returns></returns>
            public Item GetItem(string sno)
            {
                // List.Find returns the first item whose SNO equals the argument by string
                // equality, or null when none does. A null argument matches an item whose SNO is
                // also null.
                return lstItems.Find(delegate(Item item)
                {
                    if (item.m_strSNO == sno)
                        return true;

                    return false;
                });
            }

            /// <summary>
            /// 취소된 항목 조회
            /// </summary>
            /// <param name="sno"></param>
            /// <returns></returns>
            public Item FindCancelItem(string sno)
            {
                // Finds the line that cancels the given SNO by matching its cancel SNO field
                // against it. Only the first such line is returned.
                return lstItems.Find(item => (item.m_strCancel_SNO == sno));
            }

            /// <summary>
            /// 항목 조회후 복사하여 리턴
            /// </summary>
            /// <param name="_strSNO"></param>
            /// <returns></returns>
            public Item GetCloneItem(string sno)
            {
                // Returns a deep copy from Item.Clone, or null when the SNO is unknown. The copy's
                // modifiers, memos and sub-menus can be changed without touching the order.
                Item item = GetItem(sno);

                return (item == null) ? null : item.Clone();
            }

            /// <summary>
            /// 항목 조회후 복사하여 리턴 (리스트에서 해당항목 제거함)
            /// </summary>
            /// <param name="_strSNO"></param>
            /// <returns></returns>
            public Item GetCloneItemAndRemove(string sno)
            {
                Item item = GetItem(sno);

                if (item == null)
                    return null;

                // The copy is taken before removal, so the caller gets an independent item even
                // though the stored one is dropped from the list.
                Item cloneItem = item.Clone();

                lstItems.Remove(item);

                return cloneItem;
            }

            /// <summary>
            /// Returns a copy from Clone(int), whose price fields are divided by guestNo. The
            /// stored item stays in the list with its prices unchanged; UpdateOriginalOrder(sno,
            /// guestNo) divides the stored item.
            /// </summary>
            public Item GetCloneItemAndRemove(string sno, int guestNo)
            {
                Item item = GetItem(sno);

                if (item == null)
                    return null;

                Item cloneItem = item.Clone(guestNo);

                return cloneItem;
            }

            /// <summary>
            /// Returns a copy from Clone(double), whose price fields are multiplied by ratio. The
            /// stored item stays in the list with its prices unchanged.
            /// </summary>
            public Item GetCloneItemAndRemove(string sno, double ratio)
            {
                Item item = GetItem(sno);

                if (item == null)
                    return null;

                Item cloneItem = item.Clone(ratio);

                return cloneItem;

            }

            /// <summary>
            /// Divides the stored item's m_dPrice, m_dSPrice, m_dMPrice, m_dDC_AMT and positive
            /// SizePrice by guestNo, in place. For example, m_dPrice 30 with guestNo 3 becomes 10.
            /// The arithmetic is done in double, so guestNo 0 gives infinity or NaN instead of an
            /// exception.
            /// </summary>
            public void UpdateOriginalOrder(string sno, int guestNo)
            {
                Item item = GetItem(sno);

                if (item != null)
                {
                    // Removing and re-adding the same instance moves it to the end of the list.
                    // The values change on that same object, so any reference held elsewhere sees
                    // the divided prices.
                    lstItems.Remove(item);

                    item.m_dPrice = (item.m_dPrice / guestNo);
                    item.m_dSPrice = (item.m_dSPrice / guestNo);
                    item.m_dMPrice = (item.m_dMPrice / guestNo);
                    item.m_dDC_AMT = (item.m_dDC_AMT / guestNo);
                    // SizePrice is divided only when it is positive. Zero or negative values are
                    // kept as they are.
                    item.SizePrice = (item.SizePrice > 0) ? item.SizePrice / guestNo : item.SizePrice;

                     lstItems.Add(item);
                }
            }

            /// <summary>
            /// Multiplies the same fields by ratio, in place, and also moves the item to the end of
            /// the list. For example, m_dPrice 12 with ratio 0.25 becomes 3, and a ratio of 1
            /// leaves the prices as they were.
            /// </summary>
            public void UpdateOriginalOrder(string sno, double ratio)
            {
                Item item = GetItem(sno);

                if (item != null)
                {
                    lstItems.Remove(item);

                    item.m_dPrice = (item.m_dPrice * ratio);
                    item.m_dSPrice = (item.m_dSPrice * ratio);
                    item.m_dMPrice = (item.m_dMPrice * ratio);
                    item.m_dDC_AMT = (item.m_dDC_AMT * ratio);
                    // SizePrice is multiplied whatever its sign, so a size price of 0 stays 0.
                    item.SizePrice = item.SizePrice * ratio;

                    lstItems.Add(item);
                }
            }

            /// <summary>
            /// Doubles each single quote so an item code can sit inside a quoted SQL literal; for
            /// example, a'b becomes a''b. Null is returned as null, and string concatenation then
            /// inserts nothing between the quotes.
            /// </summary>
            private static string EscapeSql(string value)
            {
                return (value == null) ? null : value.Replace("'", "''");
            }


            // Convert order to
            public static explicit operator Order(Models.Order order)
            {
                // Builds a new order from the source model in this order: discount settings,
                // force-tip settings from configuration, the no-tax flag, and then one Item per
                // non-cancelled line with its modifiers, memos and sub-items.
                var localOrder = new Order();
                // The discount basis and rate come from the source order's table information and
                // are set before any items are added.
                localOrder.SetBaseDC(order.TableInfo.dc_ratebas, order.TableInfo.dcrate);
              
                // Three configuration values are read once per conversion. Positions 9 and 10
                // become the force-tip data, and position 15 chooses the force-tip option.
                string proType = ZENMETOR.Util.clsConfig.codevals("CF118", 9);
                string optionVal = ZENMETOR.Util.clsConfig.codevals("CF118", 10);
                string option1 = ZENMETOR.Util.clsConfig.codevals("CF118", 15);

                // Only "2" and "3" set the force-tip fields, and both cases copy the same two
                // values. Any other value leaves all three fields as empty strings.
                switch (option1)
                {
                    case "2":
                        localOrder.ForceTipOption = "2";
                        localOrder.ForceTipData0 = proType;
                        localOrder.ForceTipData1 = optionVal;
                        break;
                    case "3":
                        localOrder.ForceTipOption = "3";
                        localOrder.ForceTipData0 = proType;
                        localOrder.ForceTipData1 = optionVal;
                        break;
                }

                // The source boolean becomes "1" when set and "0" otherwise.
                localOrder.NoTax = order.NoTax ? "1" : "0";

                foreach (var orderItem in order.OrderItems)
                {
                    // Cancelled source lines produce no item at all.
                    if (orderItem.Cancelled)
                        continue;

                    // SNO, LNO and seat number are stored as strings. m_dSPrice is the sum of the
                    // override prices of the line's sub-items, and m_dMPrice is the same sum over
                    // its modifiers; DefaultIfEmpty makes an empty collection sum to 0. The same
                    // helper result fills both the order type and the business type. SizePrice is
                    // 0 and SizeCode is null when the line has no size. The second name and the
                    // unit code each come from their own database query.
                    var itr = new Item
                    {
                        m_strSNO = orderItem.SNO.ToString(),
                        m_strLNO = orderItem.LNO.ToString(),
                        m_strPOS_ID = orderItem.PosId,
                        m_strOrder_Type = DorteRel.Helper.OrderHelper.FromProcType(order.OrderType).ToString(),
                        m_strItem_Code = orderItem.ItemCode,
                        m_strItem_SubMenu = orderItem.ItemCode,
                        m_dQty = orderItem.Qty,
                        m_dPrice = orderItem.OverridePrice,
                        m_dSPrice = orderItem.SubItems.Select(m => m.OverridePrice).DefaultIfEmpty().Sum(),
                        m_dMPrice = orderItem.Modifiers.Select(m => m.OverridePrice).DefaultIfEmpty().Sum(),
                        m_dDC_AMT = orderItem.DCAmt,
                        m_strDC_BAS = orderItem.DCBas,
                        m_strOld_Link = orderItem.OldLink,
                        m_strBusi_Type = DorteRel.Helper.OrderHelper.FromProcType(order.OrderType).ToString(),
                        m_strTM_Code = orderItem.TmCode,
                        m_strName1 = orderItem.Name,
                        m_strName2 = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT NAME2 FROM ITEM WHERE ITEM_CODE='" + EscapeSql(orderItem.ItemCode) + "'"),
                        m_bIsWeight = orderItem.IsWeightItem,
                        SizeCode = (orderItem.Size != null) ? orderItem.Size.SizeCode : null,
                        SizePrice = (orderItem.Size != null) ? orderItem.Size.Price : 0,
                        m_strSeatNo = orderItem.SeatNo.ToString(),
                        UnitCode = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT SUBSTRING(UNIT,3,3) FROM ITEM WHERE ITEM_CODE='" + EscapeSql(orderItem.ItemCode) + "'"),
                        OriginalPrice = orderItem.OriginalPrice,
                        PrintOriginalPrice = orderItem.PrintOriginalPrice ? 1 : 0,
                        ItemEventType = orderItem.ItemEventType,
                        ItemEventAmount = orderItem.ItemEventAmount,
                        CouponID = ZENMETOR.Util.clsUtil.str2int32(orderItem.CouponID),
                        EventLinkID = orderItem.EventLinkID
                    };

                    // Modifiers are copied one to one, in source order. Each is tagged with the
                    // parent line's item code and carries its own override price.
                    foreach (var itrModifier in orderItem.Modifiers)
                    {
                        var entity = new ModifierEntity
                        {
                            m_strItem_Code = orderItem.ItemCode,
                            m_strModifier_HCode = itrModifier.ModifierHCode,
                            m_strModifier_ECode = itrModifier.ModifierECode,
                            m_strAdditional_Code = itrModifier.AdditionalCode,
                            m_dMPrice = itrModifier.OverridePrice,
                            m_strModifier_Entity_UName = itrModifier.Name,
                            m_strName = itrModifier.Name,
                        };

                        itr.AddModifierEntity(entity);
                    }

                    // Memo text is kept only for user-entered memos. Other memos carry just their
                    // code, with a null text.
                    foreach (var itrKitchenMemo in orderItem.KitchenMemos)
                    {
                        var memo = new KitchenMemo
                        {
                            m_strBas_KM = itrKitchenMemo.GetKitchenMemoCode,
                            m_strUseMemo = (itrKitchenMemo.IsUserInput) ? itrKitchenMemo.GetKitchenMemo : null
                        };

                        itr.AddKitchenMemo(memo);
                    }

                    // Sub-items use the same field mapping as top-level lines but are nested under
                    // the parent through AddSubMenu. Because they are not added to the order, they
                    // do not appear in Items and are not found by GetItem. Their own sub-items
                    // only feed m_dSPrice; no deeper Item is created.
                    foreach (var itrSubItem in orderItem.SubItems)
                    {
                        // Prices, names and unit code are derived exactly as for the parent line,
                        // including the two database queries per sub-item.
                        var subItem = new Item
                        {
                            m_strSNO = itrSubItem.SNO.ToString(),
                            m_strLNO = itrSubItem.LNO.ToString(),
                            m_strPOS_ID = itrSubItem.PosId,
                            m_strOrder_Type = DorteRel.Helper.OrderHelper.FromProcType(order.OrderType).ToString(),
                            m_strItem_Code = itrSubItem.ItemCode,
                            m_strItem_SubMenu = itrSubItem.ItemCode,
                            m_dQty = itrSubItem.Qty,
                            m_dPrice = itrSubItem.OverridePrice,
                            m_dSPrice = itrSubItem.SubItems.Select(m => m.OverridePrice).DefaultIfEmpty().Sum(),
                            m_dMPrice = itrSubItem.Modifiers.Select(m => m.OverridePrice).DefaultIfEmpty().Sum(),
                            m_dDC_AMT = itrSubItem.DCAmt,
                            m_strDC_BAS = itrSubItem.DCBas,
                            m_strOld_Link = itrSubItem.OldLink,
                            m_strBusi_Type = DorteRel.Helper.OrderHelper.FromProcType(order.OrderType).ToString(),
                            m_strTM_Code = itrSubItem.TmCode,
                            m_strName1 = itrSubItem.Name,
                            m_strName2 = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT NAME2 FROM ITEM WHERE ITEM_CODE='" + EscapeSql(itrSubItem.ItemCode) + "'"),
                            m_bIsWeight = itrSubItem.IsWeightItem,
                            SizeCode = (itrSubItem.Size != null) ? itrSubItem.Size.SizeCode : null,
                            SizePrice = (itrSubItem.Size != null) ? itrSubItem.Size.Price : 0,
                            m_strSeatNo = itrSubItem.SeatNo.ToString(),
                            UnitCode = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT SUBSTRING(UNIT,3,3) FROM ITEM WHERE ITEM_CODE='" + EscapeSql(itrSubItem.ItemCode) + "'"),
                            OriginalPrice = itrSubItem.OriginalPrice,
                            PrintOriginalPrice = itrSubItem.PrintOriginalPrice ? 1 : 0,
                            ItemEventType = itrSubItem.ItemEventType,
                            ItemEventAmount = itrSubItem.ItemEventAmount,
                            CouponID = ZENMETOR.Util.clsUtil.str2int32(itrSubItem.CouponID),
                            EventLinkID = itrSubItem.EventLinkID
                        };

                        // A sub-item's modifiers are tagged with the sub-item's own item code, not
                        // the parent's.
                        foreach (var itrModifier in itrSubItem.Modifiers)
                        {
                            var entity = new ModifierEntity
                            {
                                m_strItem_Code = itrSubItem.ItemCode,
                                m_strModifier_HCode = itrModifier.ModifierHCode,
                                m_strModifier_ECode = itrModifier.ModifierECode,
                                m_strAdditional_Code = itrModifier.AdditionalCode,
                                m_dMPrice = itrModifier.OverridePrice,
                                m_strModifier_Entity_UName = itrModifier.Name,
                                m_strName = itrModifier.Name,
                            };

                            subItem.AddModifierEntity(entity);
                        }

                        foreach (var itrKitchenMemo in itrSubItem.KitchenMemos)
                        {
                            var memo = new KitchenMemo
                            {
                                m_strBas_KM = itrKitchenMemo.GetKitchenMemoCode,
                                m_strUseMemo = (itrKitchenMemo.IsUserInput) ? itrKitchenMemo.GetKitchenMemo : null
                            };

                            subItem.AddKitchenMemo(memo);
                        }

                        // AddSubMenu throws when two sub-items produce the same key, and that
                        // exception ends the whole conversion.
                        itr.AddSubMenu(subItem);
                    }
                    // AddItem throws on a repeated SNO, so two source lines with equal SNO also
                    // end the conversion.
                    localOrder.AddItem(itr);
                }
                return localOrder;
            }
        }

        /// <summary>
        /// 상세 데이터 (한줄의 메뉴에 대한 데이터)
        /// </summary>
        public partial class Item : IComparable<Item>
        {
            /// <summary>
            /// Stays 0 for an item without a size. Both split paths scale it together with the
            /// price fields.
            /// </summary>
            public double SizePrice = 0;		// 사이즈 Price
            /// <summary>
            /// 아이템 수량
            /// </summary>
            public double m_dQty;
            /// <summary>
            /// 분할된 수량
            /// </summary>
            public double m_dSplitQty;

            /// <summary>
            /// m_dPrice, m_dSPrice, m_dMPrice and m_dDC_AMT are the four amounts that both split
            /// paths divide or multiply. The tax and weight flags below are copied unchanged.
            /// </summary>
            public double m_dPrice;		// 가격
            public double m_dSPrice;		// 소스 가격
            public double m_dMPrice;		// 수정자 가격
            public double m_dDC_AMT;		// 할인 금액
            public bool m_bApplyTax1;		// 과세1 여부
            public bool m_bApplyTax2;		// 과세2 여부
            public bool m_bApplyTax3;		// 과세3 여부
            public bool m_bIsWeight;      // 무게계량 대상 상품여부

            /// <summary>
            /// Created by AddModifierEntity on its first call, so it is null rather than empty for
            /// an item without modifiers. HasModifierEntity covers both cases.
            /// </summary>
            private List<ModifierEntity> m_lstModifierEntity;
            /// <summary>
            /// Created by AddKitchenMemo on its first call, and null until then.
            /// </summary>
            private List<KitchenMemo> m_lstKitchenMemo;
            /// <summary>
            /// Sub-items keyed by MakeItemKey and kept in key order by SortedList. It is null until
            /// the first AddSubMenu call.
            /// </summary>
            private SortedList<string, Item> m_slstSubMenu;

            /// <summary>
            /// Read and written by the selection methods on Order. The Clone methods do not copy
            /// it, so every copy starts unselected.
            /// </summary>
            public bool m_bSelected;		// 선택여부

            public bool DisableInventoryDeduction { get; set; }
            public string UnitCode { get; set; }     // 계량단위 코드
            /// <summary>
            /// True only when the list exists and holds at least one entry. Testing this avoids a
            /// separate null check on ModifierEntity.
            /// </summary>
            public bool HasModifierEntity
            {
                get
                {
                    if (m_lstModifierEntity != null && m_lstModifierEntity.Count > 0)
                        return true;

                    return false;
                }
            }

            public double Tax1 { get; set; }
            public double Tax2 { get; set; }
            public double Tax3 { get; set; }

            /// <summary>
            /// Returns the stored list itself, not a copy, and may be null.
            /// </summary>
            public List<ModifierEntity> ModifierEntity
            {
                get { return m_lstModifierEntity; }
            }

            public bool HasKitchenMemo
            {
                get
                {
                    if (m_lstKitchenMemo != null && m_lstKitchenMemo.Count > 0)
                        return true;

                    return false;
                }
            }

            public List<KitchenMemo> KitchenMemo
            {
                get { return m_lstKitchenMemo; }
            }

            public bool HasSubMenu
            {
                get
                {
                    if (m_slstSubMenu != null && m_slstSubMenu.Count > 0)
                        return true;

                    return false;
                }
            }

            public SortedList<string, Item> SubMenu
            {
                get { return m_slstSubMenu; }
            }

            public double OriginalPrice { get; set; }
            public int PrintOriginalPrice { get; set; }
            public int ItemEventType { get; set; }
            public double ItemEventAmount { get; set; }
            public int CouponID { get; set; }


            /// <summary>
            /// The first call creates the list. Later calls append in call order, and duplicates
            /// are allowed.
            /// </summary>
            public void AddModifierEntity(ModifierEntity _cModifierEntity)
            {
                if (m_lstModifierEntity == null)
                    m_lstModifierEntity = new List<ModifierEntity>();

                m_lstModifierEntity.Add(_cModifierEntity);
            }

            public void AddKitchenMemo(KitchenMemo _cKitchenMemo)
            {
                if (m_lstKitchenMemo == null)
                    m_lstKitchenMemo = new List<KitchenMemo>();

                m_lstKitchenMemo.Add(_cKitchenMemo);
            }

            /// <summary>
            /// On the first call the list is created and the add cannot collide. After that, a
            /// sub-item whose key already exists throws, and the list is left unchanged.
            /// </summary>
            public void AddSubMenu(Item _cItem)
            {
                if (m_slstSubMenu == null)
                {
                    m_slstSubMenu = new SortedList<string, Item>();

                    m_slstSubMenu.Add(MakeItemKey(_cItem), _cItem);
                }
                else
                {
                    string strKey = MakeItemKey(_cItem);

                    if (m_slstSubMenu.ContainsKey(strKey))
                        throw new Exception("F_SPLIT2.Order.AddSubMenu(string _strSubMenuKey, Item _cItem) : Aready Exist SubMenu key");

                    m_slstSubMenu.Add(strKey, _cItem);
                }
            }

            /// <summary>
            /// Makes a deep copy. Scalar fields are copied, and modifiers, memos and sub-menu items
            /// are each cloned into new collections. Collections that are null on the source stay
            /// null on the copy, so the Has properties give the same answers. Fields not assigned
            /// here, such as m_bSelected, Tax1, Tax2, Tax3 and DisableInventoryDeduction, keep
            /// their default values on the copy.
            /// </summary>
            virtual public Item Clone()
            {
                var cloneItem = new Item();
                cloneItem.m_strSNO = m_strSNO;
                cloneItem.m_strLNO = m_strLNO;
                cloneItem.m_strState = m_strState;
                cloneItem.m_strSNO = m_strSNO;
                cloneItem.m_strPOS_ID = m_strPOS_ID;
                cloneItem.m_strOrder_Type = m_strOrder_Type;
                cloneItem.m_strItem_Code = m_strItem_Code;
                cloneItem.m_strItem_SubMenu = m_strItem_SubMenu;
                cloneItem.m_dQty = m_dQty;
                cloneItem.m_dSplitQty = m_dSplitQty;
                cloneItem.m_dPrice = m_dPrice;
                cloneItem.m_dSPrice = m_dSPrice;
                cloneItem.m_dMPrice = m_dMPrice;
                cloneItem.m_dDC_AMT = m_dDC_AMT;
                cloneItem.m_strDC_BAS = m_strDC_BAS;
                cloneItem.m_strOld_Link = m_strOld_Link;
                cloneItem.m_strBusi_Type = m_strBusi_Type;
                cloneItem.m_strCancel_SNO = m_strCancel_SNO;
                cloneItem.m_strHoldTime = m_strHoldTime;
                cloneItem.m_strTM_Code = m_strTM_Code;
                cloneItem.m_strName1 = m_strName1;
                cloneItem.m_strName2 = m_strName2;
                cloneItem.m_bApplyTax1 = m_bApplyTax1;
                cloneItem.m_bApplyTax2 = m_bApplyTax2;
                cloneItem.m_bApplyTax3 = m_bApplyTax3;
                cloneItem.m_bIsWeight = m_bIsWeight;
                cloneItem.UnitCode = UnitCode;
                cloneItem.Tax1Type = Tax1Type;
                cloneItem.Tax2Type = Tax2Type;
                cloneItem.Tax3Type = Tax3Type;
                cloneItem.SizeCode = SizeCode;
                cloneItem.SizePrice = SizePrice;
                cloneItem.OriginalPrice = OriginalPrice;
                cloneItem.PrintOriginalPrice = PrintOriginalPrice;
                cloneItem.ItemEventType = ItemEventType;
                cloneItem.ItemEventAmount = ItemEventAmount;
                cloneItem.CouponID = CouponID;
                cloneItem.EventLinkID = EventLinkID;
                cloneItem.m_strSeatNo = m_strSeatNo;

                if (m_lstModifierEntity != null)
                {
                    cloneItem.m_lstModifierEntity = new List<ModifierEntity>();

                    foreach (ModifierEntity entity in m_lstModifierEntity)
                        cloneItem.m_lstModifierEntity.Add(entity.Clone());
                }

                if (m_lstKitchenMemo != null)
                {
                    cloneItem.m_lstKitchenMemo = new List<KitchenMemo>();

                    foreach (KitchenMemo memo in m_lstKitchenMemo)
                        cloneItem.m_lstKitchenMemo.Add(memo.Clone());
                }

                // Sub-menu entries keep their existing keys, so the copy sorts the same way
                // without calling MakeItemKey again.
                if (m_slstSubMenu != null)
                {
                    cloneItem.m_slstSubMenu = new SortedList<string, Item>();

                    foreach (string sSubKey in m_slstSubMenu.Keys)
                        cloneItem.m_slstSubMenu.Add(sSubKey, m_slstSubMenu[sSubKey].Clone());
                }

                return cloneItem;
            }

            /// <summary>
            /// Copies the item with the four price fields, SizePrice and OriginalPrice divided by
            /// guestNo. Quantity, split quantity, the discount basis and the remaining fields are
            /// copied unchanged, and collections are copied as in Clone().
            /// </summary>
            virtual public Item Clone(int guestNo)
            {
                var cloneItem = new Item();
                cloneItem.m_strSNO = m_strSNO;
                cloneItem.m_strLNO = m_strLNO;
                cloneItem.m_strState = m_strState;
                cloneItem.m_strSNO = m_strSNO;
                cloneItem.m_strPOS_ID = m_strPOS_ID;
                cloneItem.m_strOrder_Type = m_strOrder_Type;
                cloneItem.m_strItem_Code = m_strItem_Code;
                cloneItem.m_strItem_SubMenu = m_strItem_SubMenu;
                cloneItem.m_dQty = m_dQty;
                cloneItem.m_dSplitQty = m_dSplitQty;
                // guestNo is promoted to double, so a price of 10 split over 3 guests gives 3.333…
                // rather than 3.
                cloneItem.m_dPrice = m_dPrice / guestNo;
                cloneItem.m_dSPrice = m_dSPrice / guestNo;
                cloneItem.m_dMPrice = m_dMPrice / guestNo;
                cloneItem.m_dDC_AMT = m_dDC_AMT / guestNo;
                cloneItem.m_strDC_BAS = m_strDC_BAS;
                cloneItem.m_strOld_Link = m_strOld_Link;
                cloneItem.m_strBusi_Type = m_strBusi_Type;
                cloneItem.m_strCancel_SNO = m_strCancel_SNO;
                cloneItem.m_strHoldTime = m_strHoldTime;
                cloneItem.m_strTM_Code = m_strTM_Code;
                cloneItem.m_strName1 = m_strName1;
                cloneItem.m_strName2 = m_strName2;
                cloneItem.m_bApplyTax1 = m_bApplyTax1;
                cloneItem.m_bApplyTax2 = m_bApplyTax2;
                cloneItem.m_bApplyTax3 = m_bApplyTax3;
                cloneItem.m_bIsWeight = m_bIsWeight;
                cloneItem.m_strSeatNo = m_strSeatNo;
                cloneItem.UnitCode = UnitCode;
                cloneItem.Tax1Type = Tax1Type;
                cloneItem.Tax2Type = Tax2Type;
                cloneItem.Tax3Type = Tax3Type;
                cloneItem.SizePrice = SizePrice / guestNo;
                cloneItem.SizeCode = SizeCode;
                // OriginalPrice is divided here as well, so the copy's original price is the same
                // share as its price.
                cloneItem.OriginalPrice = OriginalPrice / guestNo;
                cloneItem.PrintOriginalPrice = PrintOriginalPrice;
                cloneItem.ItemEventType = ItemEventType;
                cloneItem.ItemEventAmount = ItemEventAmount;
                cloneItem.CouponID = CouponID;
                cloneItem.EventLinkID = EventLinkID;

                if (m_lstModifierEntity != null)
                {
                    cloneItem.m_lstModifierEntity = new List<ModifierEntity>();

                    foreach (ModifierEntity entity in m_lstModifierEntity)
                        cloneItem.m_lstModifierEntity.Add(entity.Clone());
                }

                if (m_lstKitchenMemo != null)
                {
                    cloneItem.m_lstKitchenMemo = new List<KitchenMemo>();

                    foreach (KitchenMemo memo in m_lstKitchenMemo)
                        cloneItem.m_lstKitchenMemo.Add(memo.Clone());
                }

                if (m_slstSubMenu != null)
                {
                    cloneItem.m_slstSubMenu = new SortedList<string, Item>();

                    foreach (string sSubKey in m_slstSubMenu.Keys)
                        cloneItem.m_slstSubMenu.Add(sSubKey, m_slstSubMenu[sSubKey].Clone());
                }

                return cloneItem;
            }

            /// <summary>
            /// Copies the item with the four price fields, SizePrice and OriginalPrice multiplied
            /// by ratio. The remaining fields and the collections are copied as in Clone().
            /// </summary>
            virtual public Item Clone(double ratio)
            {
                var cloneItem = new Item();
                cloneItem.m_strSNO = m_strSNO;
                cloneItem.m_strLNO = m_strLNO;
                cloneItem.m_strState = m_strState;
                cloneItem.m_strSNO = m_strSNO;
                cloneItem.m_strPOS_ID = m_strPOS_ID;
                cloneItem.m_strOrder_Type = m_strOrder_Type;
                cloneItem.m_strItem_Code = m_strItem_Code;
                cloneItem.m_strItem_SubMenu = m_strItem_SubMenu;
                cloneItem.m_dQty = m_dQty;
                cloneItem.m_dSplitQty = m_dSplitQty;
                // For example, with ratio 0.4, m_dPrice 20 becomes 8 and m_dDC_AMT 5 becomes 2.
                // Copies made with 0.4 and 0.6 have prices that add back to the source's.
                cloneItem.m_dPrice = m_dPrice * ratio;
                cloneItem.m_dSPrice = m_dSPrice * ratio;
                cloneItem.m_dMPrice = m_dMPrice * ratio;
                cloneItem.m_dDC_AMT = m_dDC_AMT * ratio;
                cloneItem.m_strDC_BAS = m_strDC_BAS;
                cloneItem.m_strOld_Link = m_strOld_Link;
                cloneItem.m_strBusi_Type = m_strBusi_Type;
                cloneItem.m_strCancel_SNO = m_strCancel_SNO;
                cloneItem.m_strHoldTime = m_strHoldTime;
                cloneItem.m_strTM_Code = m_strTM_Code;
                cloneItem.m_strName1 = m_strName1;
                cloneItem.m_strName2 = m_strName2;
                cloneItem.m_bApplyTax1 = m_bApplyTax1;
                cloneItem.m_bApplyTax2 = m_bApplyTax2;
                cloneItem.m_bApplyTax3 = m_bApplyTax3;
                cloneItem.m_bIsWeight = m_bIsWeight;
                cloneItem.m_strSeatNo = m_strSeatNo;
                cloneItem.UnitCode = UnitCode;
                cloneItem.Tax1Type = Tax1Type;
                cloneItem.Tax2Type = Tax2Type;
                cloneItem.Tax3Type = Tax3Type;
                cloneItem.SizeCode = SizeCode;
                cloneItem.SizePrice = SizePrice * ratio;
                cloneItem.OriginalPrice = OriginalPrice * ratio;
                cloneItem.PrintOriginalPrice = PrintOriginalPrice;
                cloneItem.ItemEventType = ItemEventType;
                cloneItem.ItemEventAmount = ItemEventAmount;
                cloneItem.CouponID = CouponID;
                cloneItem.EventLinkID = EventLinkID;
                if (m_lstModifierEntity != null)
                {
                    cloneItem.m_lstModifierEntity = new List<ModifierEntity>();

                    foreach (ModifierEntity entity in m_lstModifierEntity)
                        cloneItem.m_lstModifierEntity.Add(entity.Clone());
                }

                if (m_lstKitchenMemo != null)
                {
                    cloneItem.m_lstKitchenMemo = new List<KitchenMemo>();

                    foreach (KitchenMemo memo in m_lstKitchenMemo)
                        cloneItem.m_lstKitchenMemo.Add(memo.Clone());
                }

                if (m_slstSubMenu != null)
                {
                    cloneItem.m_slstSubMenu = new SortedList<string, Item>();

                    foreach (string sSubKey in m_slstSubMenu.Keys)
                        cloneItem.m_slstSubMenu.Add(sSubKey, m_slstSubMenu[sSubKey].Clone());
                }

                return cloneItem;
            }
        }

        /// <summary>
        /// 봉사료 관리 클래스
        /// </summary>
        public class Surcharge
        {
            /// <summary>
            /// Three surcharge tax percentages, read once in the constructor. Each is 0 when its
            /// configuration entry is not switched on.
            /// </summary>
            private double m_dTax1;
            private double m_dTax2;
            private double m_dTax3;
            /// <summary>
            /// Set by CalcSurcharge only when it takes the rate path. It stays 0 until then, and
            /// the fixed-amount path does not change it.
            /// </summary>
            private double m_dSurchargeRate;

            public double Surcharge_Rate
            {
                get { return m_dSurchargeRate; }
            }

            /// <summary>
            /// Every instance reads configuration when it is constructed, so a new Surcharge
            /// reflects the settings at that moment.
            /// </summary>
            public Surcharge()
            {
                m_dTax1 = GetSurchargeTax("CF101");
                m_dTax2 = GetSurchargeTax("CF102");
                m_dTax3 = GetSurchargeTax("CF103");
            }

            /// <summary>
            /// 항목의 과세율를 가져온다
            /// </summary>
            /// <param name="_strBaseTaxCode"></param>
            /// <returns></returns>
            private double GetSurchargeTax(string _strBaseTaxCode)
            {
                // The percentage at position 2 is used only when position 5 equals "1"; otherwise
                // this tax counts as 0.
                if (ZENMETOR.Util.clsConfig.codevals(_strBaseTaxCode, 5) == "1")
                    return ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals(_strBaseTaxCode, 2));

                return 0;
            }


            /// <summary>
            /// 봉사료 계산
            /// </summary>
            /// <param name="_dValue"></param>
            /// <returns></returns>
            public double CalcSurcharge(double _dValue)
            {
                // All settings are read again on every call; none are cached between calls.
                bool bIsUsed = (ZENMETOR.Util.clsConfig.codevals("CF118", 4) == "1");
                // Rate mode needs position 15 to be neither empty nor "0". Its value is itself a
                // configuration code, and position 1 of that code holds the percentage.
                bool bRate = (ZENMETOR.Util.clsConfig.codevals("CF111", 15) != "" && ZENMETOR.Util.clsConfig.codevals("CF111", 15) != "0");
                // Amount mode needs position 14 to be non-empty and to convert to a non-zero
                // number.
                bool bAmt = (ZENMETOR.Util.clsConfig.codevals("CF111", 14) != "" && (ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals("CF111", 14)) != 0));
                // A limit of 0 or less means no limit is applied.
                double dLimitAmt = ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals("CF111", 11));

                // The checks run in this order: the feature switch, then a configured rate, then a
                // fixed amount, and a rate wins when both are set. With a positive limit, a value
                // at or above it gets no surcharge. For example, with a rate of 10 and a limit of
                // 100, a value of 50 gives 5 and a value of 100 gives 0; with no limit, 150 gives
                // 15.
                if (bIsUsed == true)
                {
                    if (bRate == true)
                    {
                        // The rate is stored before the limit check, so Surcharge_Rate holds the
                        // configured rate even when the returned amount is 0.
                        m_dSurchargeRate = ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals(ZENMETOR.Util.clsConfig.codevals("CF111", 15), 1));

                        if (dLimitAmt > 0)
                        {
                            if (_dValue >= dLimitAmt)
                                return 0;
                            else
                                return (_dValue * ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals(ZENMETOR.Util.clsConfig.codevals("CF111", 15), 1))) * 0.01;
                        }
                        else
                            return (_dValue * ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals(ZENMETOR.Util.clsConfig.codevals("CF111", 15), 1))) * 0.01;
                    }
                    else
                    {
                        // Fixed-amount mode returns the configured amount itself, whatever the
                        // value, apart from the limit check. For example, an amount of 2 is
                        // returned for any value below a positive limit.
                        if (bAmt == true)
                        {
                            if (dLimitAmt > 0)
                            {
                                if (_dValue >= dLimitAmt)
                                    return 0;
                                else
                                    return ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals("CF111", 14));
                            }
                            else
                                return ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals("CF111", 14));
                        }
                        else
                            return 0;
                    }
                }
                else
                    return 0;
            }

            /// <summary>
            /// 봉사료에 대한 세금 계산
            /// </summary>
            /// <param name="_dValue"></param>
            /// <returns></returns>
            public double CalcSurchargeTax(double _dValue)
            {
                // Applies each of the three tax percentages to the surcharge and adds the results.
                // With taxes of 10, 0 and 0, a surcharge of 5 gives 0.5. The result is not
                // rounded.
                return (_dValue * m_dTax1 * 0.01) + (_dValue * m_dTax2 * 0.01) + (_dValue * m_dTax3 * 0.01);
            }

            /// <summary>
            /// 현재 Surcharge클래스 Clone
            /// </summary>
            /// <returns></returns>
            public Surcharge Clone()
            {
                // The new instance rereads the tax rates from configuration. The rate stored by an
                // earlier CalcSurcharge call is not carried over, so Surcharge_Rate starts at 0.
                Surcharge cloneSurcharge = new Surcharge();
                return cloneSurcharge;
            }
        }
    }
}
