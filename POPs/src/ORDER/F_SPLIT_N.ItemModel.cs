/*
 * Defines the row models used by F_SPLIT_N: an order line (Item), a modifier attached to an item
 * (ModifierEntity) and a kitchen memo (KitchenMemo). Each is built by a static factory that reads
 * named columns from a DataRow, turning database nulls into empty strings and parsing numbers
 * through clsUtil. Items are identified by the SNO and LNO pair that MakeItemKey joins into one
 * string. Items sort by SNO alone. ModifierEntity and KitchenMemo also offer field-by-field Clone
 * methods, so a copy can be changed without touching the row it came from.
 */
using ZENMETOR.Util;
using Models;
using System;
using System.Data;
using System.Windows.Forms;

namespace POPs.ORDER
{
    public partial class F_SPLIT_N : POSForm
    {
        public partial class Item : IComparable<Item>
        {
            /// <summary>
            /// SNO and LNO together identify one line; MakeItemKey combines them, and CompareTo
            /// uses only SNO.
            /// </summary>
            public string m_strSNO = string.Empty;
            public string m_strLNO = string.Empty;
            public string m_strState = string.Empty;
            public string m_strPOS_ID = string.Empty;
            public string m_strOrder_Type = string.Empty;
            public string m_strItem_Code = string.Empty;
            public string m_strItem_SubMenu = string.Empty;
            public string SizeCode = string.Empty;
            public string m_strDC_BAS = string.Empty;
            public string m_strOld_Link = string.Empty;
            public string m_strBusi_Type = string.Empty;
            public string m_strCancel_SNO = string.Empty;
            public string m_strHoldTime = string.Empty;
            public string m_strTM_Code = string.Empty;
            public string m_strName1 = string.Empty;
            public string m_strName2 = string.Empty;
            public string m_strSeatNo = string.Empty;
            /// <summary>
            /// The three tax types start as "0" and are replaced in MakeItemFromData with the raw
            /// TAX1CHK to TAX3CHK text, which keeps the distinction between "1" and "2" that the
            /// boolean tax flags lose.
            /// </summary>
            public string Tax1Type = "0";
            public string Tax2Type = "0";
            public string Tax3Type = "0";

            public string EventLinkID = string.Empty;

            /// <summary>
            /// Both overloads use the same "{0}|{1}" format, so a key built from an Item matches
            /// one built from loose strings. For example, SNO "3" and LNO "12" give "3|12".
            /// </summary>
            public static string MakeItemKey(Item _cItem)
            {
                return string.Format("{0}|{1}", _cItem.m_strSNO, _cItem.m_strLNO);
            }

            public static string MakeItemKey(string _strSNO, string _strLNO)
            {
                return string.Format("{0}|{1}", _strSNO, _strLNO);
            }

            /// <summary>
            /// The DataRow indexer throws ArgumentException when a named column is missing, so the
            /// source table must contain every column read here, including SizeCode, UnitCode,
            /// OriginalPrice and EventLinkID. DBNull values become empty strings through ToString.
            /// </summary>
            public static Item MakeItemFromData(DataRow drData)
            {
                Item cItem = new Item();

                cItem.m_strSNO = drData["SNO"].ToString();
                cItem.m_strLNO = drData["LNO"].ToString();
                cItem.m_strState = drData["STATE"].ToString();
                cItem.m_strSNO = drData["SNO"].ToString();
                cItem.m_strPOS_ID = drData["POS_ID"].ToString();
                cItem.m_strOrder_Type = drData["ORDER_TYPE"].ToString();
                cItem.m_strItem_Code = drData["ITEM_CODE"].ToString();
                cItem.m_strItem_SubMenu = drData["ITEM_SUBMENU"].ToString();
                cItem.m_dQty = clsUtil.str2float(drData["QTY"].ToString());
                cItem.m_dPrice = clsUtil.str2float(drData["PRICE"].ToString());
                cItem.m_dSPrice = clsUtil.str2float(drData["SPRICE"].ToString());
                cItem.m_dMPrice = clsUtil.str2float(drData["MPRICE"].ToString());
                cItem.m_dDC_AMT = clsUtil.str2float(drData["DC_AMT"].ToString());
                cItem.m_strDC_BAS = drData["DC_BAS"].ToString();
                cItem.m_strOld_Link = drData["OLD_LINK"].ToString();
                cItem.m_strBusi_Type = drData["BUSI_TYPE"].ToString();
                cItem.m_strCancel_SNO = drData["CANCEL_SNO"].ToString();
                cItem.m_strHoldTime = drData["HOLDTIME"].ToString();
                cItem.m_strTM_Code = drData["TM_CODE"].ToString();
                cItem.m_strName1 = drData["NAME1"].ToString();
                cItem.m_strName2 = drData["NAME2"].ToString();
                // A tax applies when its check column is "1" or "2". Any other value, including
                // empty or DBNull, gives false.
                cItem.m_bApplyTax1 = drData["TAX1CHK"].ToString() == "1" || drData["TAX1CHK"].ToString() == "2" ? true : false;
                cItem.m_bApplyTax2 = drData["TAX2CHK"].ToString() == "1" || drData["TAX2CHK"].ToString() == "2" ? true : false;
                cItem.m_bApplyTax3 = drData["TAX3CHK"].ToString() == "1" || drData["TAX3CHK"].ToString() == "2" ? true : false;
                // Only "1" marks the item as sold by weight.
                cItem.m_bIsWeight = drData["WEIGHTCHK"].ToString() == "1" ? true : false;
                // The indexer returns DBNull rather than null for an empty cell, so this yields an
                // empty string in that case.
                cItem.SizeCode = drData["SizeCode"]?.ToString();
                cItem.SizePrice = clsUtil.str2float(drData["SizePrice"]);
                cItem.m_strSeatNo = drData["SEAT_NO"].ToString();
                cItem.UnitCode = drData["UnitCode"]?.ToString();
                cItem.Tax1Type = drData["TAX1CHK"].ToString();
                cItem.Tax2Type = drData["TAX2CHK"].ToString();
                cItem.Tax3Type = drData["TAX3CHK"].ToString();

                cItem.OriginalPrice = clsUtil.str2float(drData["OriginalPrice"]);
                cItem.PrintOriginalPrice = clsUtil.str2int32(drData["PrintOriginalPrice"]);
                cItem.ItemEventType = clsUtil.str2int32(drData["ItemEventType"]);
                cItem.ItemEventAmount = clsUtil.str2float(drData["ItemEventAmount"]);
                cItem.CouponID = clsUtil.str2int32(drData["CouponID"]);
                cItem.EventLinkID = drData["EventLinkID"]?.ToString();
                return cItem;
            }

            /// <summary>
            /// SNO is compared as an integer, so "10" sorts after "9", which a string comparison
            /// would not do. LNO is ignored, so lines with the same SNO compare equal. int.Parse
            /// throws FormatException when either SNO is empty or not numeric, and a null other
            /// throws NullReferenceException.
            /// </summary>
            public int CompareTo(Item other)
            {
                if (int.Parse(m_strSNO) > int.Parse(other.m_strSNO))
                    return 1;
                else if (int.Parse(m_strSNO) < int.Parse(other.m_strSNO))
                    return -1;
                else
                    return 0;
            }
        }

        /// <summary>
        /// None of these fields has an initializer, so they stay null or zero until
        /// MakeModifierEntityFromData or Clone assigns them.
        /// </summary>
        public class ModifierEntity
        {
            public string m_strTNO;
            public string m_strItem_Code;
            public string m_strModifier_HCode;
            public string m_strModifier_ECode;
            public string m_strAdditional_Code;
            public double m_dMPrice;
            public string m_strModifier_Entity_UName;
            public string m_strName;

            /// <summary>
            /// Copies every field one by one. Since the fields are strings and a double, later
            /// changes to the copy never reach the original. Subclasses can override this to copy
            /// extra state.
            /// </summary>
            public virtual ModifierEntity Clone()
            {
                ModifierEntity me = new ModifierEntity();
                me.m_strTNO = this.m_strTNO;
                me.m_strItem_Code = this.m_strItem_Code;
                me.m_strModifier_HCode = this.m_strModifier_HCode;
                me.m_strModifier_ECode = this.m_strModifier_ECode;
                me.m_strAdditional_Code = this.m_strAdditional_Code;
                me.m_dMPrice = this.m_dMPrice;
                me.m_strModifier_Entity_UName = this.m_strModifier_Entity_UName;
                me.m_strName = this.m_strName;
                return me;
            }

            /// <summary>
            /// Reads all eight columns by name. MPRICE is parsed to a double through
            /// clsUtil.str2float, and the other values are kept as text, with DBNull becoming an
            /// empty string.
            /// </summary>
            public static ModifierEntity MakeModifierEntityFromData(DataRow drData)
            {
                ModifierEntity cEntity = new ModifierEntity();

                cEntity.m_strTNO = drData["TNO"].ToString();
                cEntity.m_strItem_Code = drData["ITEM_CODE"].ToString();
                cEntity.m_strModifier_HCode = drData["MODIFIER_HCODE"].ToString();
                cEntity.m_strModifier_ECode = drData["MODIFIER_ECODE"].ToString();
                cEntity.m_strAdditional_Code = drData["ADDITIONAL_CODE"].ToString();
                cEntity.m_dMPrice = clsUtil.str2float(drData["MPRICE"].ToString());
                cEntity.m_strModifier_Entity_UName = drData["MODIFIER_ENTITY_UNAME"].ToString();
                cEntity.m_strName = drData["NAME"].ToString();
                return cEntity;
            }
        }

        /// <summary>
        /// Holds the same SNO and LNO pair as Item, so MakeItemKey(m_strSNO, m_strLNO) gives the
        /// key of the line a memo belongs to.
        /// </summary>
        public class KitchenMemo
        {

            public string m_strSNO = string.Empty;
            public string m_strLNO = string.Empty;
            public string m_strTNO = string.Empty;
            public string m_strBas_KM = string.Empty;
            public string m_strUseMemo = string.Empty;
            public string m_strModifier_TNO = string.Empty;
            public string m_strKM_Type = string.Empty;

            /// <summary>
            /// Copies each of the seven string fields one by one, so the clone can be edited
            /// independently of the source memo.
            /// </summary>
            public KitchenMemo Clone()
            {
                KitchenMemo km = new KitchenMemo();

                km.m_strSNO = this.m_strSNO;
                km.m_strLNO = this.m_strLNO;
                km.m_strTNO = this.m_strTNO;
                km.m_strBas_KM = this.m_strBas_KM;
                km.m_strUseMemo = this.m_strUseMemo;
                km.m_strModifier_TNO = this.m_strModifier_TNO;
                km.m_strKM_Type = this.m_strKM_Type;
                return km;
            }

            /// <summary>
            /// Every column read here must exist in the row's table, or the indexer throws. DBNull
            /// cells become empty strings.
            /// </summary>
            public static KitchenMemo MakeKitchenMemoFromData(DataRow _drData)
            {
                KitchenMemo cMemo = new KitchenMemo();
                cMemo.m_strSNO = _drData["SNO"].ToString();
                cMemo.m_strLNO = _drData["LNO"].ToString();
                cMemo.m_strTNO = _drData["TNO"].ToString();
                cMemo.m_strBas_KM = _drData["BAS_KM"].ToString();
                cMemo.m_strUseMemo = _drData["USEMEMO"].ToString();
                cMemo.m_strModifier_TNO = _drData["MODIFIER_TNO"].ToString();
                cMemo.m_strKM_Type = _drData["KM_TYPE"].ToString();

                return cMemo;
            }
        }
    }
}
