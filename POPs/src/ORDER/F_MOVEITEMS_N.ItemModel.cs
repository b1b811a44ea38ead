/*
 * Converts order data rows into in-memory line models for the item-moving form and carries
 * settings for adding a weighed item to a grid. MakeItemFromData turns one row into an Item.
 * MakeModifierEntityFromData and MakeKitchenMemoFromData build the modifier and kitchen-memo
 * objects in the same way, and both of those types can be copied with Clone. An Item is identified
 * by its SNO and LNO joined with a pipe. It exposes optional lists of modifiers and memos, plus a
 * sub-menu list sorted by string key. WeightScannedSettings records whether a scanned weight
 * barcode is quantity-based or price-based, with optional quantity, price and size values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENMETOR.Util;
using Models;

namespace POPs.ORDER
{
    public partial class F_MOVEITEMS_N : ZENMETOR.Util.POSForm
    {
        public partial class Item : IComparable<F_MOVEITEMS_N.Item>
        {
            public Item()
            {
            }
            /// <summary>
            /// Builds the item's lookup key by joining m_strSNO and m_strLNO with a pipe, so SNO
            /// "A100" and LNO "3" give "A100|3".
            /// </summary>
            public static string MakeItemKey(Item _cItem)
            {
                return string.Format("{0}|{1}", _cItem.m_strSNO, _cItem.m_strLNO);
            }
            /// <summary>
            /// Uses the same format as the Item overload, so a key built from raw SNO/LNO strings
            /// matches the key of an Item loaded with those values.
            /// </summary>
            public static string MakeItemKey(string _strSNO, string _strLNO )
            {
                return string.Format("{0}|{1}", _strSNO, _strLNO);
            }
            /// <summary>
            /// Maps a single row to an Item; every column read here must exist in the row, because
            /// the DataRow indexer throws ArgumentException for an unknown column name. A database
            /// NULL (DBNull) becomes an empty string through ToString.
            /// </summary>
            public static Item MakeItemFromData(DataRow drData)
            {
                F_MOVEITEMS_N.Item keyt = new F_MOVEITEMS_N.Item();
                keyt.m_strSNO = drData["SNO"].ToString();
                keyt.m_strLNO = drData["LNO"].ToString();
                keyt.m_strState = drData["STATE"].ToString();
                keyt.m_strSNO = drData["SNO"].ToString();
                keyt.m_strPOS_ID = drData["POS_ID"].ToString();
                keyt.m_strOrder_Type = drData["ORDER_TYPE"].ToString();
                keyt.m_strItem_Code = drData["ITEM_CODE"].ToString();
                keyt.m_strItem_SubMenu = drData["ITEM_SUBMENU"].ToString();
                // Numeric columns pass through clsUtil.str2float with the same flag, so quantities
                // and prices are read consistently.
                keyt.m_dQty = clsUtil.str2float(drData["QTY"].ToString(), false);
                keyt.m_dPrice = clsUtil.str2float(drData["PRICE"].ToString(), false);
                keyt.m_dSPrice = clsUtil.str2float(drData["SPRICE"].ToString(), false);
                keyt.m_dMPrice = clsUtil.str2float(drData["MPRICE"].ToString(), false);
                keyt.m_dDC_AMT = clsUtil.str2float(drData["DC_AMT"].ToString(), false);
                keyt.m_strDC_BAS = drData["DC_BAS"].ToString();
                keyt.m_strOld_Link = drData["OLD_LINK"].ToString();
                keyt.m_strBusi_Type = drData["BUSI_TYPE"].ToString();
                keyt.m_strCancel_SNO = drData["CANCEL_SNO"].ToString();
                keyt.m_strHoldTime = drData["HOLDTIME"].ToString();
                keyt.m_strTM_Code = drData["TM_CODE"].ToString();
                keyt.m_strName1 = drData["NAME1"].ToString();
                keyt.m_strName2 = drData["NAME2"].ToString();
                // A tax applies when its flag is "1" or "2" and not otherwise; for example "2"
                // sets m_bApplyTax1 true, while "0" or an empty value sets it false.
                keyt.m_bApplyTax1 = drData["TAX1CHK"].ToString() == "1" || drData["TAX1CHK"].ToString() == "2";
                keyt.m_bApplyTax2 = drData["TAX2CHK"].ToString() == "1" || drData["TAX2CHK"].ToString() == "2";
                keyt.m_bApplyTax3 = drData["TAX3CHK"].ToString() == "1" || drData["TAX3CHK"].ToString() == "2";
                // Only the value "1" marks the item as sold by weight.
                keyt.m_bIsWeight = drData["WEIGHTCHK"].ToString() == "1";
                // These column names come from nameof, so renaming SizeCode, SizePrice or UnitCode
                // changes the column the row must supply.
                keyt.SizeCode = drData[nameof(SizeCode)]?.ToString();
                keyt.SizePrice = clsUtil.str2float(drData[nameof(SizePrice)], false);
                keyt.m_strSeatNo = drData["SEAT_NO"].ToString();
                keyt.UnitCode = drData[nameof(UnitCode)]?.ToString();
                // The raw tax flags are stored alongside the booleans above, so "1" and "2" remain
                // distinguishable even though both set the apply flag.
                keyt.Tax1Type = drData["TAX1CHK"].ToString();
                keyt.Tax2Type = drData["TAX2CHK"].ToString();
                keyt.Tax3Type = drData["TAX3CHK"].ToString();
                keyt.OriginalPrice = clsUtil.str2float(drData["OriginalPrice"], false);
                keyt.PrintOriginalPrice = clsUtil.str2int32(drData["PrintOriginalPrice"]);
                keyt.ItemEventType = clsUtil.str2int32(drData["ItemEventType"]);
                keyt.ItemEventAmount = clsUtil.str2float(drData["ItemEventAmount"], false);
                keyt.CouponID = clsUtil.str2int32(drData["CouponID"]);
                keyt.EventLinkID = drData["EventLinkID"]?.ToString();
                return keyt;
            }

            public string UnitCode { get; set; }
            /// <summary>
            /// True only when the list exists and has at least one entry, so both null and empty
            /// give false and callers can test this before iterating.
            /// </summary>
            public bool HasModifierEntity
            {
                get
                {
                    if (this.ModifierEntity != null && this.ModifierEntity.Count > 0)
                        return true;
                    else
                        return false;
                }
            }
            /// <summary>
            /// The setter is private, so the list can only be replaced from inside Item.
            /// </summary>
            public List<ModifierEntity> ModifierEntity { get; private set; }
            /// <summary>
            /// Follows the same null-or-empty rule as HasModifierEntity.
            /// </summary>
            public bool HasKitchenMemo
            {
                get
                {
                    if (this.KitchenMemo != null && this.KitchenMemo.Count > 0)
                        return true;
                    else
                        return false;
                }
            }
            public List<KitchenMemo> KitchenMemo { get; private set; }
            /// <summary>
            /// Follows the same null-or-empty rule, here applied to the sub-menu list.
            /// </summary>
            public bool HasSubMenu
            {
                get
                {
                    if (this.SubMenu != null && this.SubMenu.Count > 0)
                        return true;
                    else
                        return false;
                }
            }
            /// <summary>
            /// Sub-menu items are kept in key order by string comparison; a SortedList rejects a
            /// duplicate key with an exception.
            /// </summary>
            public SortedList<string, Item> SubMenu { get; private set; }
            public double Tax1 { get; set; }
            public double Tax2 { get; set; }
            public double Tax3 { get; set; }
            public double OriginalPrice { get; set; }
            public int PrintOriginalPrice { get; set; }
            public int ItemEventType { get; set; }
            public double ItemEventAmount { get; set; }
            public int CouponID { get; set; }
            /// <summary>
            /// String fields start as empty strings rather than null, so an Item created with the
            /// parameterless constructor can be formatted or compared without null checks.
            /// </summary>
            public string m_strSNO = string.Empty;
            public string m_strLNO = string.Empty;
            public string m_strState = string.Empty;
            public string m_strPOS_ID = string.Empty;
            public string m_strOrder_Type = string.Empty;
            public string m_strItem_Code = string.Empty;
            public string m_strItem_SubMenu = string.Empty;
            public string m_strDC_BAS = string.Empty;
            public string m_strOld_Link = string.Empty;
            public string m_strBusi_Type = string.Empty;
            public string m_strCancel_SNO = string.Empty;
            public string m_strHoldTime = string.Empty;
            public string m_strTM_Code = string.Empty;
            public string m_strName1 = string.Empty;
            public string m_strName2 = string.Empty;
            public string SizeCode = string.Empty;
            public string m_strSeatNo = string.Empty;
            /// <summary>
            /// Tax type defaults to "0", a value that would not mark the tax as applied if it were
            /// tested the way MakeItemFromData tests the row flags.
            /// </summary>
            public string Tax1Type = "0";
            public string Tax2Type = "0";
            public string Tax3Type = "0";
            public string EventLinkID = string.Empty;
        }

        /// <summary>
        /// Holds one modifier row. Unlike Item, its fields start as null until they are assigned.
        /// </summary>
        public class ModifierEntity
        {
            public double m_dMPrice;
            public string m_strAdditional_Code;
            public string m_strItem_Code;
            public string m_strModifier_ECode;
            public string m_strModifier_Entity_UName;
            public string m_strModifier_HCode;
            public string m_strName;
            public string m_strTNO;

            /// <summary>
            /// Copies every field into a new instance; because the fields are strings and a double,
            /// changing a field on the copy does not affect the source. Being virtual, it can be
            /// overridden by a derived type.
            /// </summary>
            public virtual ModifierEntity Clone()
            {
                F_MOVEITEMS_N.ModifierEntity F_MOVEITEMS_NModifierEntity = new F_MOVEITEMS_N.ModifierEntity();
                F_MOVEITEMS_NModifierEntity.m_strTNO = this.m_strTNO;
                F_MOVEITEMS_NModifierEntity.m_strItem_Code = this.m_strItem_Code;
                F_MOVEITEMS_NModifierEntity.m_strModifier_HCode = this.m_strModifier_HCode;
                F_MOVEITEMS_NModifierEntity.m_strModifier_ECode = this.m_strModifier_ECode;
                F_MOVEITEMS_NModifierEntity.m_strAdditional_Code = this.m_strAdditional_Code;
                F_MOVEITEMS_NModifierEntity.m_dMPrice = this.m_dMPrice;
                F_MOVEITEMS_NModifierEntity.m_strModifier_Entity_UName = this.m_strModifier_Entity_UName;
                F_MOVEITEMS_NModifierEntity.m_strName = this.m_strName;
                return F_MOVEITEMS_NModifierEntity;
            }

            /// <summary>
            /// Reads one modifier row by column name, so the row must contain all eight columns;
            /// MPRICE uses the same numeric conversion as the item prices.
            /// </summary>
            public static ModifierEntity MakeModifierEntityFromData(DataRow drData)
            {
                F_MOVEITEMS_N.ModifierEntity F_MOVEITEMS_NModifierEntity = new F_MOVEITEMS_N.ModifierEntity();
                F_MOVEITEMS_NModifierEntity.m_strTNO = drData["TNO"].ToString();
                F_MOVEITEMS_NModifierEntity.m_strItem_Code = drData["ITEM_CODE"].ToString();
                F_MOVEITEMS_NModifierEntity.m_strModifier_HCode = drData["MODIFIER_HCODE"].ToString();
                F_MOVEITEMS_NModifierEntity.m_strModifier_ECode = drData["MODIFIER_ECODE"].ToString();
                F_MOVEITEMS_NModifierEntity.m_strAdditional_Code = drData["ADDITIONAL_CODE"].ToString();
                F_MOVEITEMS_NModifierEntity.m_dMPrice = clsUtil.str2float(drData["MPRICE"].ToString(), false);
                F_MOVEITEMS_NModifierEntity.m_strModifier_Entity_UName = drData["MODIFIER_ENTITY_UNAME"].ToString();
                F_MOVEITEMS_NModifierEntity.m_strName = drData["NAME"].ToString();
                return F_MOVEITEMS_NModifierEntity;
            }
        }

        /// <summary>
        /// Holds one kitchen memo row. Its fields start as empty strings, so an unfilled memo has
        /// no null fields.
        /// </summary>
        public class KitchenMemo
        {
            public string m_strBas_KM = string.Empty;
            public string m_strKM_Type = string.Empty;
            public string m_strLNO = string.Empty;
            public string m_strModifier_TNO = string.Empty;
            public string m_strSNO = string.Empty;
            public string m_strTNO = string.Empty;
            public string m_strUseMemo = string.Empty;

            /// <summary>
            /// Copies all seven string fields into a new memo, so the copy can be changed
            /// independently of the source.
            /// </summary>
            public KitchenMemo Clone()
            {
                F_MOVEITEMS_N.KitchenMemo F_MOVEITEMS_NKitchenMemo = new F_MOVEITEMS_N.KitchenMemo();
                F_MOVEITEMS_NKitchenMemo.m_strSNO = this.m_strSNO;
                F_MOVEITEMS_NKitchenMemo.m_strLNO = this.m_strLNO;
                F_MOVEITEMS_NKitchenMemo.m_strTNO = this.m_strTNO;
                F_MOVEITEMS_NKitchenMemo.m_strBas_KM = this.m_strBas_KM;
                F_MOVEITEMS_NKitchenMemo.m_strUseMemo = this.m_strUseMemo;
                F_MOVEITEMS_NKitchenMemo.m_strModifier_TNO = this.m_strModifier_TNO;
                F_MOVEITEMS_NKitchenMemo.m_strKM_Type = this.m_strKM_Type;
                return F_MOVEITEMS_NKitchenMemo;
            }

            /// <summary>
            /// Reads one memo row by column name; a NULL column becomes an empty string and a
            /// missing column throws.
            /// </summary>
            public static KitchenMemo MakeKitchenMemoFromData(DataRow _drData)
            {
                F_MOVEITEMS_N.KitchenMemo F_MOVEITEMS_NKitchenMemo = new F_MOVEITEMS_N.KitchenMemo();
                F_MOVEITEMS_NKitchenMemo.m_strSNO = _drData["SNO"].ToString();
                F_MOVEITEMS_NKitchenMemo.m_strLNO = _drData["LNO"].ToString();
                F_MOVEITEMS_NKitchenMemo.m_strTNO = _drData["TNO"].ToString();
                F_MOVEITEMS_NKitchenMemo.m_strBas_KM = _drData["BAS_KM"].ToString();
                F_MOVEITEMS_NKitchenMemo.m_strUseMemo = _drData["USEMEMO"].ToString();
                F_MOVEITEMS_NKitchenMemo.m_strModifier_TNO = _drData["MODIFIER_TNO"].ToString();
                F_MOVEITEMS_NKitchenMemo.m_strKM_Type = _drData["KM_TYPE"].ToString();
                return F_MOVEITEMS_NKitchenMemo;
            }
        }
    }

    /// <summary>
    /// Carries the options for adding a weighed item from a scanned barcode; the kind of barcode is
    /// fixed when the object is constructed.
    /// </summary>
    class WeightScannedSettings : BaseAddItemToGridSettings
    {
        public WeightScannedSettings(SettingsType type)
        {
            Type = type;
        }
        public SettingsType Type { get; set; }
        /// <summary>
        /// Qty, Price and UnitPrice are nullable, so an unset value stays null rather than zero and
        /// can be told apart from an explicit 0.
        /// </summary>
        public double? Qty { get; set; }
        public double? Price { get; set; }
        public double? UnitPrice { get; set; }
        /// <summary>
        /// Size has an internal setter, so only code in the same assembly can assign it.
        /// </summary>
        public ItemSize Size { get; internal set; }
        /// <summary>
        /// Chooses how a weight barcode is read: as a quantity or as a price.
        /// </summary>
        public enum SettingsType 
        { 
            WeightBarcodeScanned_QtyBased,
            WeightBarcodeScanned_PriceBased
        }
    }

    /// <summary>
    /// Has no members; it exists only as a common base type for the settings classes used when
    /// adding an item to a grid.
    /// </summary>
    public abstract class BaseAddItemToGridSettings
    {
    }
}
