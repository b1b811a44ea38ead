/*
 * Holds the order model for moving items: Item records with their modifiers, kitchen memos and
 * sub-menus, the Order that lists them, and a Surcharge calculator driven by config codes. An
 * Order can be built from a Models.Order through the explicit conversion, which skips cancelled
 * lines, looks up each item's second name and unit in the ITEM table, and reads force-tip
 * settings. Items are then selected, cloned, added or removed by their SNO string. Clone overloads
 * can split prices across a guest count or scale them by a ratio. Selection state lives on each
 * Item and is not carried into clones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

namespace POPs.ORDER
{
    public partial class F_MOVEITEMS_N : POSForm
    {
        #region Declared Models

        // Included ModifierEntity and KitchenMemo.
        public partial class Item : IComparable<Item>
        {
            /// <summary>
            /// Price of the chosen size, or 0 when the source line has no size. Clone(int) divides
            /// it by the guest count, Clone(double) multiplies it by the ratio, and Clone() copies
            /// it unchanged.
            /// </summary>
            public double SizePrice;
            public double m_dQty;
            public double m_dSplitQty;
            public double m_dPrice;                     // Item
            public double m_dSPrice;                    // Sub-Item Price sum
            public double m_dMPrice;                    // Modifier Price sum
            public double m_dDC_AMT;                    // Item DC
            public bool m_bApplyTax1;
            public bool m_bApplyTax2;
            public bool m_bApplyTax3;
            public bool m_bIsWeight;
            /// <summary>
            /// Selection flag read by GetSelectedItem and set by ChangeItemSelected and
            /// ChangeAllItemSeleted. None of the Clone overloads copy it, so every clone starts out
            /// unselected.
            /// </summary>
            public bool m_bSelected;

            /// <summary>
            /// Orders items by the numeric value of their SNO strings, so "9" sorts before "10",
            /// which a plain string comparison would reverse. int.Parse throws if either SNO is
            /// null or not a whole number, and this makes a Sort over such a list fail.
            /// </summary>
            public int CompareTo(Item other)
            {
                if (int.Parse(m_strSNO) > int.Parse(other.m_strSNO))
                {
                    return 1;
                }
                else if (int.Parse(m_strSNO) < int.Parse(other.m_strSNO))
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Creates the modifier list on first use, so an item without modifiers keeps a null
            /// list. Callers such as Clone check for null rather than for an empty list.
            /// </summary>
            public void AddModifierEntity(ModifierEntity _cModifierEntity)
            {
                if (ModifierEntity == null)
                {
                    ModifierEntity = new List<ModifierEntity>();
                }

                ModifierEntity.Add(_cModifierEntity);
            }

            /// <summary>
            /// Creates the memo list lazily, in the same way as AddModifierEntity, so an item
            /// without memos keeps KitchenMemo as null.
            /// </summary>
            public void AddKitchenMemo(KitchenMemo _cKitchenMemo)
            {
                if (KitchenMemo == null)
                {
                    KitchenMemo = new List<KitchenMemo>();
                }

                KitchenMemo.Add(_cKitchenMemo);
            }

            /// <summary>
            /// Stores the sub-item in a SortedList keyed by MakeItemKey, so SubMenu enumerates in
            /// key order and not in insertion order. A second sub-item with the same key throws,
            /// and the item is not added.
            /// </summary>
            public void AddSubMenu(Item _cItem)
            {
                if (SubMenu == null)
                {
                    SubMenu = new SortedList<string, Item>();
                    SubMenu.Add(MakeItemKey(_cItem), _cItem);
                }
                else
                {
                    string _strSubMenuKey = MakeItemKey(_cItem);
                    if (SubMenu.ContainsKey(_strSubMenuKey) == true)
                    {
                        throw new Exception("F_SPLIT2.Order.AddSubMenu(string _strSubMenuKey, Item _cItem) : Aready Exist SubMenu key");
                    }
                    else
                    {
                        SubMenu.Add(_strSubMenuKey, _cItem);
                    }
                }
            }

            /// <summary>
            /// Deep copy: scalar fields are copied one by one, and modifiers, memos and sub-menu
            /// items are each cloned into new collections, so later changes to the copy do not
            /// reach this item. A collection that is null here stays null in the copy, and any
            /// field not listed keeps its default value.
            /// </summary>
            public virtual Item Clone()
            {
                Item _cClone = new Item();

                _cClone.m_strSNO = m_strSNO;
                _cClone.m_strLNO = m_strLNO;
                _cClone.m_strState = m_strState;
                _cClone.m_strSNO = m_strSNO;
                _cClone.m_strPOS_ID = m_strPOS_ID;
                _cClone.m_strOrder_Type = m_strOrder_Type;
                _cClone.m_strItem_Code = m_strItem_Code;
                _cClone.m_strItem_SubMenu = m_strItem_SubMenu;
                _cClone.m_dQty = m_dQty;
                _cClone.m_dSplitQty = m_dSplitQty;
                _cClone.m_dPrice = m_dPrice;
                _cClone.m_dSPrice = m_dSPrice;
                _cClone.m_dMPrice = m_dMPrice;
                _cClone.m_dDC_AMT = m_dDC_AMT;
                _cClone.m_strDC_BAS = m_strDC_BAS;
                _cClone.m_strOld_Link = m_strOld_Link;
                _cClone.m_strBusi_Type = m_strBusi_Type;
                _cClone.m_strCancel_SNO = m_strCancel_SNO;
                _cClone.m_strHoldTime = m_strHoldTime;
                _cClone.m_strTM_Code = m_strTM_Code;
                _cClone.m_strName1 = m_strName1;
                _cClone.m_strName2 = m_strName2;
                _cClone.m_bApplyTax1 = m_bApplyTax1;
                _cClone.m_bApplyTax2 = m_bApplyTax2;
                _cClone.m_bApplyTax3 = m_bApplyTax3;
                _cClone.m_bIsWeight = m_bIsWeight;
                _cClone.UnitCode = UnitCode;
                _cClone.Tax1Type = Tax1Type;
                _cClone.Tax2Type = Tax2Type;
                _cClone.Tax3Type = Tax3Type;
                _cClone.SizeCode = SizeCode;
                _cClone.SizePrice = SizePrice;
                _cClone.OriginalPrice = OriginalPrice;
                _cClone.PrintOriginalPrice = PrintOriginalPrice;
                _cClone.ItemEventType = ItemEventType;
                _cClone.ItemEventAmount = ItemEventAmount;
                _cClone.CouponID = CouponID;
                _cClone.EventLinkID = EventLinkID;
                _cClone.m_strSeatNo = m_strSeatNo;

                if (ModifierEntity != null)
                {
                    _cClone.ModifierEntity = new List<ModifierEntity>();
                    foreach (ModifierEntity me in ModifierEntity)
                    {
                        _cClone.ModifierEntity.Add(me.Clone());
                    }
                }

                if (KitchenMemo != null)
                {
                    _cClone.KitchenMemo = new List<KitchenMemo>();

                    foreach (KitchenMemo Kitchen_Memo in KitchenMemo)
                    {
                        _cClone.KitchenMemo.Add(Kitchen_Memo.Clone());
                    }
                }

                if (SubMenu != null)
                {
                    _cClone.SubMenu = new SortedList<string, Item>();
                    foreach (string _strSubMenuKey in SubMenu.Keys)
                    {
                        _cClone.SubMenu.Add(_strSubMenuKey, SubMenu[_strSubMenuKey].Clone());
                    }
                }

                return _cClone;
            }
            /// <summary>
            /// Same copy as Clone(), except the price fields are divided by guestNo to give one
            /// guest's share. For example, with m_dPrice 12 and guestNo 3 the copy holds 4. The
            /// division is done in double, so guestNo 0 produces infinity or NaN instead of an
            /// exception.
            /// </summary>
            public virtual Item Clone(int guestNo)
            {
                Item _cClone = new Item();

                _cClone.m_strSNO = m_strSNO;
                _cClone.m_strLNO = m_strLNO;
                _cClone.m_strState = m_strState;
                _cClone.m_strSNO = m_strSNO;
                _cClone.m_strPOS_ID = m_strPOS_ID;
                _cClone.m_strOrder_Type = m_strOrder_Type;
                _cClone.m_strItem_Code = m_strItem_Code;
                _cClone.m_strItem_SubMenu = m_strItem_SubMenu;
                _cClone.m_dQty = m_dQty;
                _cClone.m_dSplitQty = m_dSplitQty;
                // m_dQty and m_dSplitQty are copied unchanged above; only the money amounts in
                // this group are divided.
                _cClone.m_dPrice = m_dPrice / guestNo;
                _cClone.m_dSPrice = m_dSPrice / guestNo;
                _cClone.m_dMPrice = m_dMPrice / guestNo;
                _cClone.m_dDC_AMT = m_dDC_AMT / guestNo;
                _cClone.m_strDC_BAS = m_strDC_BAS;
                _cClone.m_strOld_Link = m_strOld_Link;
                _cClone.m_strBusi_Type = m_strBusi_Type;
                _cClone.m_strCancel_SNO = m_strCancel_SNO;
                _cClone.m_strHoldTime = m_strHoldTime;
                _cClone.m_strTM_Code = m_strTM_Code;
                _cClone.m_strName1 = m_strName1;
                _cClone.m_strName2 = m_strName2;
                _cClone.m_bApplyTax1 = m_bApplyTax1;
                _cClone.m_bApplyTax2 = m_bApplyTax2;
                _cClone.m_bApplyTax3 = m_bApplyTax3;
                _cClone.m_bIsWeight = m_bIsWeight;
                _cClone.m_strSeatNo = m_strSeatNo;
                _cClone.UnitCode = UnitCode;
                _cClone.Tax1Type = Tax1Type;
                _cClone.Tax2Type = Tax2Type;
                _cClone.Tax3Type = Tax3Type;
                _cClone.SizePrice = SizePrice / guestNo;
                _cClone.SizeCode = SizeCode;
                // Unlike UpdateOriginalOrder(string, int), SizePrice is divided here even when it
                // is 0 or negative. For 0 this gives the same result.
                _cClone.OriginalPrice = OriginalPrice / guestNo;
                _cClone.PrintOriginalPrice = PrintOriginalPrice;
                _cClone.ItemEventType = ItemEventType;
                _cClone.ItemEventAmount = ItemEventAmount;
                _cClone.CouponID = CouponID;
                _cClone.EventLinkID = EventLinkID;

                if (ModifierEntity != null)
                {
                    _cClone.ModifierEntity = new List<ModifierEntity>();
                    foreach (ModifierEntity me in ModifierEntity)
                    {
                        _cClone.ModifierEntity.Add(me.Clone());
                    }
                }

                if (KitchenMemo != null)
                {
                    _cClone.KitchenMemo = new List<KitchenMemo>();

                    foreach (KitchenMemo Kitchen_Memo in KitchenMemo)
                    {
                        _cClone.KitchenMemo.Add(Kitchen_Memo.Clone());
                    }
                }

                // Sub-menu items are copied with the plain Clone(), so their own prices keep their
                // full values. Modifier entity prices are also copied unscaled, because me.Clone()
                // takes no divisor.
                if (SubMenu != null)
                {
                    _cClone.SubMenu = new SortedList<string, Item>();
                    foreach (string _strSubMenuKey in SubMenu.Keys)
                    {
                        _cClone.SubMenu.Add(_strSubMenuKey, SubMenu[_strSubMenuKey].Clone());
                    }
                }

                return _cClone;
            }

            /// <summary>
            /// Same copy as Clone(), but each money amount is multiplied by ratio. For example,
            /// m_dPrice 8 with ratio 0.25 gives 2 in the copy. Quantities, modifier entities and
            /// sub-menu items keep their original values.
            /// </summary>
            public virtual Item Clone(double ratio)
            {
                Item _cClone = new Item();

                _cClone.m_strSNO = m_strSNO;
                _cClone.m_strLNO = m_strLNO;
                _cClone.m_strState = m_strState;
                _cClone.m_strSNO = m_strSNO;
                _cClone.m_strPOS_ID = m_strPOS_ID;
                _cClone.m_strOrder_Type = m_strOrder_Type;
                _cClone.m_strItem_Code = m_strItem_Code;
                _cClone.m_strItem_SubMenu = m_strItem_SubMenu;
                _cClone.m_dQty = m_dQty;
                _cClone.m_dSplitQty = m_dSplitQty;
                _cClone.m_dPrice = m_dPrice * ratio;
                _cClone.m_dSPrice = m_dSPrice * ratio;
                _cClone.m_dMPrice = m_dMPrice * ratio;
                _cClone.m_dDC_AMT = m_dDC_AMT * ratio;
                _cClone.m_strDC_BAS = m_strDC_BAS;
                _cClone.m_strOld_Link = m_strOld_Link;
                _cClone.m_strBusi_Type = m_strBusi_Type;
                _cClone.m_strCancel_SNO = m_strCancel_SNO;
                _cClone.m_strHoldTime = m_strHoldTime;
                _cClone.m_strTM_Code = m_strTM_Code;
                _cClone.m_strName1 = m_strName1;
                _cClone.m_strName2 = m_strName2;
                _cClone.m_bApplyTax1 = m_bApplyTax1;
                _cClone.m_bApplyTax2 = m_bApplyTax2;
                _cClone.m_bApplyTax3 = m_bApplyTax3;
                _cClone.m_bIsWeight = m_bIsWeight;
                _cClone.m_strSeatNo = m_strSeatNo;
                _cClone.UnitCode = UnitCode;
                _cClone.Tax1Type = Tax1Type;
                _cClone.Tax2Type = Tax2Type;
                _cClone.Tax3Type = Tax3Type;
                _cClone.SizeCode = SizeCode;
                _cClone.SizePrice = SizePrice * ratio;
                _cClone.OriginalPrice = OriginalPrice * ratio;
                _cClone.PrintOriginalPrice = PrintOriginalPrice;
                _cClone.ItemEventType = ItemEventType;
                _cClone.ItemEventAmount = ItemEventAmount;
                _cClone.CouponID = CouponID;
                _cClone.EventLinkID = EventLinkID;

                if (ModifierEntity != null)
                {
                    _cClone.ModifierEntity = new List<ModifierEntity>();
                    foreach (ModifierEntity me in ModifierEntity)
                    {
                        _cClone.ModifierEntity.Add(me.Clone());
                    }
                }

                if (KitchenMemo != null)
                {
                    _cClone.KitchenMemo = new List<KitchenMemo>();

                    foreach (KitchenMemo Kitchen_Memo in KitchenMemo)
                    {
                        _cClone.KitchenMemo.Add(Kitchen_Memo.Clone());
                    }
                }

                if (SubMenu != null)
                {
                    _cClone.SubMenu = new SortedList<string, Item>();
                    foreach (string _strSubMenuKey in SubMenu.Keys)
                    {
                        _cClone.SubMenu.Add(_strSubMenuKey, SubMenu[_strSubMenuKey].Clone());
                    }
                }

                return _cClone;
            }
        }

        /// <summary>
        /// Holds the items of one order with its discount base and rate, an optional surcharge, the
        /// no-tax flag and force-tip settings. Items are identified by their m_strSNO string, and
        /// AddItem refuses a second item with the same SNO.
        /// </summary>
        public class Order
        {
            /// <summary>
            /// Split ratio stored by SetSplitRatio and returned by GetSplitRatio. It is copied by
            /// the copy constructor and by Clone.
            /// </summary>
            private double _ratio;
            /// <summary>
            /// Backing list for Items. The constructors always assign it, so it is never null after
            /// construction.
            /// </summary>
            private List<Item> lstItems;
            /// <summary>
            /// Stays null until SetSurcharge or the Surcharge setter assigns it.
            /// </summary>
            private Surcharge m_cSurcharge;
            private double m_dDC_Rate;
            private string m_strDC_Rate_Bas;
            public string ForceTipOption { get; set; } = string.Empty;
            public string ForceTipData0 { get; set; } = string.Empty;
            public string ForceTipData1 { get; set; } = string.Empty;
            /// <summary>
            /// Stored as the string "1" or "0"; the explicit conversion maps the source's boolean
            /// NoTax to these values.
            /// </summary>
            public string NoTax { get; set; } = "0";

            public Order()
            {
                lstItems = new List<Item>();
            }

            /// <summary>
            /// Copies the settings of another order, but lstItems takes the same list object.
            /// Adding or removing items through either order changes both. Use Clone when the copy
            /// needs its own items.
            /// </summary>
            public Order(Order _order)
            {
                lstItems = _order.lstItems;
                _ratio = _order._ratio;
                m_strDC_Rate_Bas = _order.m_strDC_Rate_Bas;
                m_dDC_Rate = _order.m_dDC_Rate;
                m_cSurcharge = _order.m_cSurcharge;
                NoTax = _order.NoTax;
                NoTax = _order.NoTax;
                ForceTipOption = _order.ForceTipOption;
                ForceTipData0 = _order.ForceTipData0;
                ForceTipData1 = _order.ForceTipData1;
                ForceTipOption = _order.ForceTipOption;
            }

            /// <summary>
            /// Returns the live list itself, so callers can change the order's contents through it,
            /// including adding items without the SNO check in AddItem.
            /// </summary>
            public List<Item> Items
            { get { return lstItems; } }

            public string DC_Rate_Bas
            {
                get { return m_strDC_Rate_Bas; }
                set { m_strDC_Rate_Bas = value; }
            }

            public double DC_Rate
            {
                get { return m_dDC_Rate; }
                set { m_dDC_Rate = value; }
            }

            public Surcharge Surcharge
            {
                get { return m_cSurcharge; }
                set { m_cSurcharge = value; }
            }

            public void SetSplitRatio(double ratio)
            {
                _ratio = ratio;
            }

            public double GetSplitRatio()
            {
                return _ratio;
            }

            public void SetBaseDC(string _strDC_Rate_Bas, double _dDC_Rate)
            {
                m_strDC_Rate_Bas = _strDC_Rate_Bas;
                m_dDC_Rate = _dDC_Rate;
            }

            public void SetSurcharge()
            {
                m_cSurcharge = new Surcharge();
            }

            /// <summary>
            /// Returns a new list with the items whose flag equals isSelected. Passing false gives
            /// the unselected items. The Item objects are shared with this order and are not
            /// cloned.
            /// </summary>
            public List<Item> GetSelectedItem(bool isSelected)
            {
                var ret = new List<Item>() { };
                foreach (var a in lstItems)
                {
                    if (a.m_bSelected == isSelected)
                    {
                        ret.Add(a);
                    }
                }

                return ret;
            }

            /// <summary>
            /// Shallow copy: the returned list can be reordered or shortened without touching the
            /// order, but changes to its items affect the order.
            /// </summary>
            public List<Item> GetAllItem()
            {
                var ret = new List<Item>() { };

                foreach (var a in lstItems)
                {
                    ret.Add(a);
                }

                return ret;
            }

            /// <summary>
            /// Sets the flag on the item with this SNO and on the items linked to it by
            /// cancellation, so a cancel pair is always selected or cleared together. The first
            /// link is the item named in this item's m_strCancel_SNO, and the second is the first
            /// item whose m_strCancel_SNO equals sno. An unknown SNO does nothing.
            /// </summary>
            public void ChangeItemSelected(bool isSelected, string sno)
            {
                var item = GetItem(sno);

                if (item == null)
                {
                    return;
                }

                item.m_bSelected = isSelected;

                if (!string.IsNullOrEmpty(item.m_strCancel_SNO))
                {
                    var cancel = GetItem(item.m_strCancel_SNO);
                    if (cancel != null)
                    {
                        cancel.m_bSelected = isSelected;
                    }
                }

                // FindCancelItem returns only the first match, so if several items point to the
                // same SNO only one of them is changed.
                var itemFroCancel = FindCancelItem(sno);

                if (itemFroCancel != null)
                {
                    itemFroCancel.m_bSelected = isSelected;
                }
            }

            public void ChangeAllItemSeleted(bool _bIsSelected)
            {
                foreach (Item _cItem in lstItems)
                {
                    _cItem.m_bSelected = _bIsSelected;
                }
            }

            /// <summary>
            /// Duplicate SNOs throw an exception. The item object is stored as given, not cloned.
            /// </summary>
            public void AddItem(Item _cItem)
            {
                if (GetItem(_cItem.m_strSNO) == null)
                {
                    lstItems.Add(_cItem);
                }
                else
                {
                    throw new Exception("F_SPLIT2.Order.AddItem(Item _cItem) : Aready Exist Item key");
                }
            }

            /// <summary>
            /// Each non-null item is cloned before it is added, so the source list's items stay
            /// separate from this order. An SNO that already exists throws partway through, and
            /// items added before it remain in the list.
            /// </summary>
            public void AddItems(List<Item> _cItems)
            {
                foreach (Item _cItem in _cItems)
                {
                    if (_cItem != null)
                    {
                        Item _cItemClone = _cItem.Clone();
                        AddItem(_cItemClone);
                    }
                }
            }

            /// <summary>
            /// Unlike the List&lt;Item&gt; overload, this adds the other orders' item objects
            /// themselves, without cloning and without the duplicate-SNO check, so SNOs can repeat
            /// after this call.
            /// </summary>
            public void AddItems(List<Order> _orders)
            {
                foreach (Order _order in _orders)
                {
                    if (_order != null)
                    {
                        lstItems.AddRange(_order.lstItems);
                    }
                }
            }

            /// <summary>
            /// Removes only the first item with this SNO. A missing SNO is ignored.
            /// </summary>
            public void RemoveItem(string sno)
            {
                Item _cItem = GetItem(sno);
                if (_cItem != null)
                {
                    lstItems.Remove(_cItem);
                }
            }

            /// <summary>
            /// Linear search by exact, case-sensitive string equality on m_strSNO. Returns the
            /// first match, or null when there is none.
            /// </summary>
            public Item GetItem(string sno)
            {
                return lstItems.Find(delegate (Item item)
                {
                    if (item.m_strSNO == sno)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                });
            }

            /// <summary>
            /// Finds the first item whose m_strCancel_SNO equals sno, which is an item that points
            /// back to the given SNO. Returns null when none does.
            /// </summary>
            public Item FindCancelItem(string sno)
            {
                return lstItems.Find(delegate (Item item)
                {
                    if (item.m_strCancel_SNO == sno)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                });
            }

            public Item GetCloneItem(string sno)
            {
                Item _cItem = GetItem(sno);
                if (_cItem == null)
                {
                    return null;
                }

                return _cItem.Clone();
            }

            /// <summary>
            /// Returns a deep copy and removes the original from the list, or returns null without
            /// changes when the SNO is absent.
            /// </summary>
            public Item GetCloneItemAndRemove(string sno)
            {
                Item _cItem = GetItem(sno);
                if (_cItem == null)
                {
                    return null;
                }

                Item cClone = _cItem.Clone();
                lstItems.Remove(_cItem);

                return cClone;
            }

            /// <summary>
            /// Returns a copy with prices divided by guestNo through Item.Clone(int), or null for
            /// an unknown SNO.
            /// </summary>
            public Item GetCloneItemAndRemove(string sno, int guestNo)
            {
                Item _cItem = GetItem(sno);
                if (_cItem == null)
                {
                    return null;
                }

                Item cClone = _cItem.Clone(guestNo);

                return cClone;
            }

            /// <summary>
            /// Returns a copy with prices multiplied by ratio through Item.Clone(double), or null
            /// for an unknown SNO.
            /// </summary>
            public Item GetCloneItemAndRemove(string sno, double ratio)
            {
                Item _cItem = GetItem(sno);
                if (_cItem == null)
                {
                    return null;
                }

                Item cClone = _cItem.Clone(ratio);

                return cClone;
            }

            /// <summary>
            /// Divides the stored item's prices in place by guestNo. Because the item is removed
            /// and added again, it moves to the end of lstItems. SizePrice is divided only when it
            /// is positive, so a 0 size price stays 0.
            /// </summary>
            public void UpdateOriginalOrder(string sno, int guestNo)
            {
                Item _cItem = GetItem(sno);

                if (_cItem != null)
                {
                    lstItems.Remove(_cItem);
                    _cItem.m_dPrice = _cItem.m_dPrice / guestNo;
                    _cItem.m_dSPrice = _cItem.m_dSPrice / guestNo;
                    _cItem.m_dMPrice = _cItem.m_dMPrice / guestNo;
                    _cItem.m_dDC_AMT = _cItem.m_dDC_AMT / guestNo;
                    if (_cItem.SizePrice > 0)
                    {
                        _cItem.SizePrice = _cItem.SizePrice / guestNo;
                    }
                    lstItems.Add(_cItem);
                }
            }

            /// <summary>
            /// Multiplies the item's prices in place by ratio, with SizePrice scaled every time.
            /// Removing and re-adding the item moves it to the end of lstItems.
            /// </summary>
            public void UpdateOriginalOrder(string sno, double ratio)
            {
                Item _cItem = GetItem(sno);

                if (_cItem != null)
                {
                    lstItems.Remove(_cItem);
                    _cItem.m_dPrice = _cItem.m_dPrice * ratio;
                    _cItem.m_dSPrice = _cItem.m_dSPrice * ratio;
                    _cItem.m_dMPrice = _cItem.m_dMPrice * ratio;
                    _cItem.m_dDC_AMT = _cItem.m_dDC_AMT * ratio;
                    _cItem.SizePrice = _cItem.SizePrice * ratio;
                    lstItems.Add(_cItem);
                }
            }

            /// <summary>
            /// MemberwiseClone copies every field, so settings such as DC_Rate and NoTax carry over
            /// and the Surcharge object is shared. The item list is then replaced with deep copies,
            /// so items in the clone are independent.
            /// </summary>
            public Order Clone()
            {
                Order _cClone = (Order)MemberwiseClone();

                _cClone.lstItems = new List<Item>();
                foreach (Item _cItem in lstItems)
                {
                    _cClone.lstItems.Add(_cItem.Clone());
                }

                _ratio = _cClone._ratio;
                m_strDC_Rate_Bas = _cClone.m_strDC_Rate_Bas;
                m_dDC_Rate = _cClone.m_dDC_Rate;
                m_cSurcharge = _cClone.m_cSurcharge;
                NoTax = _cClone.NoTax;
                NoTax = _cClone.NoTax;
                ForceTipOption = _cClone.ForceTipOption;
                ForceTipData0 = _cClone.ForceTipData0;
                ForceTipData1 = _cClone.ForceTipData1;
                ForceTipOption = _cClone.ForceTipOption;

                return _cClone;
            }

            /// <summary>
            /// Doubles each single quote so the value can sit inside a quoted SQL literal, and
            /// treats null as an empty string. For example, A'B becomes A''B.
            /// </summary>
            private static string EscapeSqlValue(string value)
            {
                return (value ?? string.Empty).Replace("'", "''");
            }

            /// <summary>
            /// Converts a Models.Order into this model. The discount base comes from the order's
            /// TableInfo, and force-tip settings come from CF118. Each line that is not cancelled
            /// becomes an Item with its modifiers, memos and one level of sub-items. Each item and
            /// sub-item triggers two ITEM table lookups.
            /// </summary>
            public static explicit operator Order(Models.Order order)
            {
                var newOrder = new POPs.ORDER.F_MOVEITEMS_N.Order();

                newOrder.SetBaseDC(order.TableInfo.dc_ratebas, order.TableInfo.dcrate);

                // CF118 fields 9 and 10 are read for every order, but they are stored only when
                // field 15 selects option 2 or 3.
                var strTmp_ForceTaxInc_GrandAmt = clsConfig.codevals("CF118", 9);
                var strTmp_ForceTax_ServiceCharge_Amt = clsConfig.codevals("CF118", 10);
                var Force_Use_TaxInc_GrandAmt = clsConfig.codevals("CF118", 15);

                switch (Force_Use_TaxInc_GrandAmt)
                {
                    case "2":
                        newOrder.ForceTipOption = "2";
                        newOrder.ForceTipData0 = strTmp_ForceTaxInc_GrandAmt;
                        newOrder.ForceTipData1 = strTmp_ForceTax_ServiceCharge_Amt;
                        break;
                    case "3":
                        newOrder.ForceTipOption = "3";
                        newOrder.ForceTipData0 = strTmp_ForceTaxInc_GrandAmt;
                        newOrder.ForceTipData1 = strTmp_ForceTax_ServiceCharge_Amt;
                        break;
                    // Any other value of field 15 leaves ForceTipOption and both data fields as
                    // the empty strings they were initialised with.
                    default: break;
                }

                newOrder.NoTax = order.NoTax ? "1" : "0";

                foreach (var item in order.OrderItems)
                {
                    // Cancelled lines are left out of the converted order entirely, so their SNOs
                    // never reach AddItem.
                    if (!item.Cancelled)
                    {
                        // m_dSPrice and m_dMPrice hold the sums of the sub-items' and modifiers'
                        // OverridePrice. DefaultIfEmpty(0.0) makes a line with none of them sum to
                        // 0. SUBSTRING(UNIT,3,3) takes three characters starting at the third
                        // character of the UNIT column.
                        var newItem = new POPs.ORDER.F_MOVEITEMS_N.Item()
                        {
                            m_strSNO = item.SNO.ToString(),
                            m_strLNO = item.LNO.ToString(),
                            m_strPOS_ID = item.PosId,
                            m_strOrder_Type = DorteRel.Helper.OrderHelper.FromProcType(order.OrderType).ToString(),
                            m_strItem_Code = item.ItemCode,
                            m_strItem_SubMenu = item.ItemCode,
                            m_dQty = item.Qty,
                            m_dPrice = item.OverridePrice,
                            m_dSPrice = item.SubItems.Select(m => m.OverridePrice).DefaultIfEmpty(0.0).Sum(),
                            m_dMPrice = item.Modifiers.Select(m => m.OverridePrice).DefaultIfEmpty(0.0).Sum(),
                            m_dDC_AMT = item.DCAmt,
                            m_strDC_BAS = item.DCBas,
                            m_strOld_Link = item.OldLink,
                            m_strBusi_Type = DorteRel.Helper.OrderHelper.FromProcType(order.OrderType).ToString(),
                            m_strTM_Code = item.TmCode,
                            m_strName1 = item.Name,
                            m_strName2 = clsDBProcess.DBSelect("SELECT NAME2 FROM ITEM WHERE ITEM_CODE='" + EscapeSqlValue(item.ItemCode) + "'", true),
                            m_bIsWeight = item.IsWeightItem,
                            SizeCode = item.Size?.SizeCode,
                            SizePrice = item.Size?.Price ?? 0,
                            m_strSeatNo = item.SeatNo.ToString(),
                            UnitCode = clsDBProcess.DBSelect("SELECT SUBSTRING(UNIT,3,3) FROM ITEM WHERE ITEM_CODE='" + EscapeSqlValue(item.ItemCode) + "'", true),
                            OriginalPrice = item.OriginalPrice,
                            PrintOriginalPrice = item.PrintOriginalPrice ? 1 : 0,
                            ItemEventType = item.ItemEventType,
                            ItemEventAmount = item.ItemEventAmount,
                            CouponID = clsUtil.str2int32(item.CouponID),
                            EventLinkID = item.EventLinkID,
                        };
                        // Each modifier keeps the parent item's code, and its name is stored in
                        // both name fields.
                        foreach (var modifier in item.Modifiers)
                        {
                            var _cModifierEntity = new ModifierEntity
                            {
                                m_strItem_Code = item.ItemCode,
                                m_strModifier_HCode = modifier.ModifierHCode,
                                m_strModifier_ECode = modifier.ModifierECode,
                                m_strAdditional_Code = modifier.AdditionalCode,
                                m_dMPrice = modifier.OverridePrice,
                                m_strModifier_Entity_UName = modifier.Name,
                                m_strName = modifier.Name,
                            };
                            newItem.AddModifierEntity(_cModifierEntity);
                        }

                        foreach (var kitchenMemos in item.KitchenMemos)
                        {
                            // The free-text memo is kept only when the memo was typed in by the
                            // user. Otherwise only the memo code is kept and m_strUseMemo stays
                            // null.
                            var _cKitchenMemo = new KitchenMemo
                            {
                                m_strBas_KM = kitchenMemos.GetKitchenMemoCode,
                                m_strUseMemo = kitchenMemos.IsUserInput ? kitchenMemos.GetKitchenMemo : null,
                            };

                            newItem.AddKitchenMemo(_cKitchenMemo);
                        }

                        // Each sub-menu item is built along with its modifiers and memos, and is
                        // then passed to AddSubMenu on the new item.
                        foreach (var subItem in item.SubItems)
                        {
                            // Built the same way as the parent item. The cancelled flag is not
                            // checked for sub-items, and their own SubItems only count toward
                            // m_dSPrice; they are not turned into nested SubMenu entries.
                            var subMenu = new Item()
                            {
                                m_strSNO = subItem.SNO.ToString(),
                                m_strLNO = subItem.LNO.ToString(),
                                m_strPOS_ID = subItem.PosId,
                                m_strOrder_Type = DorteRel.Helper.OrderHelper.FromProcType(order.OrderType).ToString(),
                                m_strItem_Code = subItem.ItemCode,
                                m_strItem_SubMenu = subItem.ItemCode,
                                m_dQty = subItem.Qty,
                                m_dPrice = subItem.OverridePrice,
                                m_dSPrice = subItem.SubItems.Select(m => m.OverridePrice).DefaultIfEmpty(0.0).Sum(),
                                m_dMPrice = subItem.Modifiers.Select(m => m.OverridePrice).DefaultIfEmpty(0.0).Sum(),
                                m_dDC_AMT = subItem.DCAmt,
                                m_strDC_BAS = subItem.DCBas,
                                m_strOld_Link = subItem.OldLink,
                                m_strBusi_Type = DorteRel.Helper.OrderHelper.FromProcType(order.OrderType).ToString(),
                                m_strTM_Code = subItem.TmCode,
                                m_strName1 = subItem.Name,
                                m_strName2 = clsDBProcess.DBSelect("SELECT NAME2 FROM ITEM WHERE ITEM_CODE='" + EscapeSqlValue(subItem.ItemCode) + "'", true),
                                m_bIsWeight = subItem.IsWeightItem,
                                SizeCode = subItem.Size?.SizeCode,
                                SizePrice = subItem.Size?.Price ?? 0.0,
                                m_strSeatNo = subItem.SeatNo.ToString(),
                                UnitCode = clsDBProcess.DBSelect("SELECT SUBSTRING(UNIT,3,3) FROM ITEM WHERE ITEM_CODE='" + EscapeSqlValue(subItem.ItemCode) + "'", true),
                                OriginalPrice = subItem.OriginalPrice,
                                PrintOriginalPrice = subItem.PrintOriginalPrice ? 1 : 0,
                                ItemEventType = subItem.ItemEventType,
                                ItemEventAmount = subItem.ItemEventAmount,
                                CouponID = clsUtil.str2int32(subItem.CouponID),
                                EventLinkID = subItem.EventLinkID,
                            };
                            foreach (var modifier in subItem.Modifiers)
                            {
                                var _cModifierEntity = new ModifierEntity
                                {
                                    m_strItem_Code = subItem.ItemCode,
                                    m_strModifier_HCode = modifier.ModifierHCode,
                                    m_strModifier_ECode = modifier.ModifierECode,
                                    m_strAdditional_Code = modifier.AdditionalCode,
                                    m_dMPrice = modifier.OverridePrice,
                                    m_strModifier_Entity_UName = modifier.Name,
                                    m_strName = modifier.Name,
                                };
                                subMenu.AddModifierEntity(_cModifierEntity);
                            }

                            foreach (var kitchenMemos in subItem.KitchenMemos)
                            {
                                var _cKitchenMemo = new KitchenMemo
                                {
                                    m_strBas_KM = kitchenMemos.GetKitchenMemoCode,
                                    m_strUseMemo = kitchenMemos.IsUserInput ? kitchenMemos.GetKitchenMemo : null,
                                };

                                subMenu.AddKitchenMemo(_cKitchenMemo);
                            }

                            // Throws if two sub-items produce the same MakeItemKey, which stops
                            // the whole conversion.
                            newItem.AddSubMenu(subMenu);
                        }

                        // Throws if another non-cancelled line in the source order has the same
                        // SNO.
                        newOrder.AddItem(newItem);
                    }
                }
                return newOrder;
            }
        }

        /// <summary>
        /// Reads tax and surcharge settings from the config codes and computes a surcharge amount
        /// and the tax on it. The tax rates are fixed when the object is created, while
        /// CalcSurcharge reads its settings again on every call.
        /// </summary>
        public class Surcharge
        {
            private readonly double m_dTax1;
            private readonly double m_dTax2;
            private readonly double m_dTax3;

            public Surcharge()
            {
                // TaxCode 징수할 Tax은 무엇인지.
                m_dTax1 = GetSurchargeTax("CF101");
                m_dTax2 = GetSurchargeTax("CF102");
                m_dTax3 = GetSurchargeTax("CF103");
            }

            public double Surcharge_Rate { get; private set; }

            /// <summary>
            /// Returns field 2 of the tax code as a percentage only when field 5 is "1". Otherwise
            /// the tax does not apply to surcharges and counts as 0.
            /// </summary>
            private double GetSurchargeTax(string _strBaseTaxCode)
            {
                if (clsConfig.codevals(_strBaseTaxCode, 5) == "1")
                {
                    return clsUtil.str2float(clsConfig.codevals(_strBaseTaxCode, 2), false);
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// When CF118 field 4 is "1", a percentage surcharge is used if CF111 field 15 names a
            /// rate code, and otherwise a fixed amount from field 14 is used if it is non-zero. The
            /// rate takes precedence when both are set. A positive minimum in field 11 waives the
            /// surcharge once the value reaches it. For example, with a 3 percent rate and a
            /// minimum of 100, a value of 50 gives 1.5 and a value of 120 gives 0.
            /// </summary>
            public double CalcSurcharge(double _dValue)
            {
                bool bUseSurcharge = clsConfig.codevals("CF118", 4) == "1";
                bool bIsRate = clsConfig.codevals("CF111", 15) != "" && clsConfig.codevals("CF111", 15) != "0";
                bool bIsAmt = clsConfig.codevals("CF111", 14) != "" && clsUtil.str2float(clsConfig.codevals("CF111", 14), false) != 0;

                double dMinAmt = clsUtil.str2float(clsConfig.codevals("CF111", 11), false);

                if (bUseSurcharge)
                {
                    if (bIsRate)
                    {
                        // Surcharge_Rate is updated only on this percentage path, so after a
                        // fixed-amount or disabled call it still holds the rate from an earlier
                        // call, or 0.
                        Surcharge_Rate = clsUtil.str2float(clsConfig.codevals(clsConfig.codevals("CF111", 15), 1), false);

                        if (dMinAmt > 0)
                        {
                            if (_dValue >= dMinAmt)
                            {
                                return 0.0;
                            }
                            else
                            {
                                return _dValue * clsUtil.str2float(clsConfig.codevals(clsConfig.codevals("CF111", 15), 1), false) * 0.01d;
                            }
                        }

                        return _dValue * clsUtil.str2float(clsConfig.codevals(clsConfig.codevals("CF111", 15), 1), false) * 0.01d;
                    }
                    else if (bIsAmt)
                    {
                        if (dMinAmt > 0)
                        {
                            if (_dValue >= dMinAmt)
                            {
                                return 0.0;
                            }
                            else
                            {
                                return clsUtil.str2float(clsConfig.codevals("CF111", 14), false);
                            }
                        }

                        return clsUtil.str2float(clsConfig.codevals("CF111", 14), false);
                    }
                    else
                    {
                        return 0.0;
                    }
                }
                else
                {
                    return 0.0;
                }
            }

            /// <summary>
            /// Applies the three tax percentages to the surcharge and adds the results. For
            /// example, a surcharge of 10 with taxes of 5, 2 and 0 gives 0.5 + 0.2 + 0 = 0.7.
            /// </summary>
            public double CalcSurchargeTax(double _dValue)
            {
                return (_dValue * m_dTax1 * 0.01d) + (_dValue * m_dTax2 * 0.01d) + (_dValue * m_dTax3 * 0.01d);
            }

            /// <summary>
            /// Builds a new Surcharge that reads the tax rates from config again, rather than
            /// copying this one. Surcharge_Rate starts at 0 in the copy.
            /// </summary>
            public Surcharge Clone()
            {
                Surcharge _cClone = new Surcharge();
                return _cClone;
            }
        }

        #endregion Declared Models
    }
}
