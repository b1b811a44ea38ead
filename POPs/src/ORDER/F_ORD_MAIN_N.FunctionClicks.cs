/*
 * Builds the order grid's child rows and routes the order screen's function keys. AddChilds hangs
 * size, sub-item and modifier rows under an item node and adds their prices to the parent row.
 * PRICE ends up as ORGPRICE plus the children, and the size, sub-item and modifier parts go into
 * SizePrice, SPRICE and MPRICE. The checked-button handler flips order-wide flags such as no tax,
 * no surcharge, free, staff or half-price meal, rush and catering, and recalculates when totals
 * change. The click handler passes each plain key's Tag to one ProcessFunction_ method. They share
 * the current check in m_tinfo, the grid grdDatas and the form's flags.
 */
#region Using Directives
using POPs.ORDER;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using ZENMETOR.Util;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorteRel.Helper;

#endregion




namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
    {
        //하위 메뉴 출력.
        private void AddChilds(C1.Win.C1FlexGrid.Node pnode, System.Collections.SortedList _data, char _strprocess, C1.Win.C1FlexGrid.Row ParentRow = null, string ItemTag = null)
        {
            // itemprice starts from the parent's ORGPRICE and grows with every child price added
            // below; it is written to the parent's PRICE by the branch that adds children.
            // totalSizePrice and modifierPrice keep the size part and the sub-item or modifier
            // part apart from it.
            double itemprice = clsUtil.str2float(pnode.Row["ORGPRICE"]);
            var totalSizePrice = 0.0;
            var modifierPrice = 0.0;

            // With no sub-data passed in, the size is read from F_ORD_SIZE.GetItemSize instead,
            // whatever the mode in _strprocess.
            if (_data == null)
            {
                Models.ItemSize itemSize = F_ORD_SIZE.GetItemSize(false);
                // A returned size without a SizeCode matches neither this branch nor the itemSize
                // == null branch, so nothing changes for it.
                if (_data == null && itemSize != null && itemSize.SizeCode != null)
                {
                    // For items tagged "SM" whose own ORGPRICE is zero, the size is made free. For
                    // example, ORGPRICE 0 and a size of 2.50 give a size row priced 0.
                    if (!string.IsNullOrEmpty(ItemTag) && ItemTag == "SM" && itemprice == 0)
                        itemSize.Price = 0;

                    C1.Win.C1FlexGrid.Node node;

                    // Size rows are added as Child nodes in italic navy, while sub-items and
                    // modifiers below are DetailRow nodes in red.
                    node = pnode.AddNode(C1.Win.C1FlexGrid.NodeTypeEnum.Child, "");
                    node.Row.StyleNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
                    node.Row.StyleNew.ForeColor = System.Drawing.Color.Navy;

                    node.Row["ITEM_CODE"] = pnode.Row["ITEM_CODE"];
                    node.Row["NAME1"] = itemSize.Name;
                    node.Row["SizePrice"] = itemSize.Price.ToString(POPs.UTIL.PME_Common.PriceFormat);
                    // ORGPRICE is held as text formatted with m_strformat, while SizePrice uses
                    // PME_Common.PriceFormat.
                    node.Row["ORGPRICE"] = clsUtil.str2float(itemSize.Price).ToString(m_strformat);
                    node.Row["LEVEL"] = node.Level;
                    node.Row["SNO"] = pnode.Row["SNO"];
                    node.Row["LNO"] = pnode.Row["LNO"];
                    node.Row["SizeCode"] = itemSize.SizeCode;
                    node.Row["DD"] = "";
                    node.Row["TM_CODE"] = pnode.Row["TM_CODE"];
                    node.Row["OriginalPrice"] = itemSize.OriginalPrice;
                    node.Row["Course"] = pnode.Row["Course"];
                    // The user data is taken from the row or a default value and edited; it is
                    // assigned back to UserData after the edit so the row keeps Data and SizeData.
                    Grd_UserData userdata = node.Row.UserData == null ? default(Grd_UserData) : (Grd_UserData)node.Row.UserData;
                    userdata.Data = _data;
                    userdata.SizeData = itemSize;

                    node.Row.UserData = userdata;
                    // Example: ORGPRICE 10 and a size price of 2 give a parent PRICE of 12 and a
                    // SizePrice of 2.
                    itemprice = itemprice + clsUtil.str2float(itemSize.Price);
                    totalSizePrice = totalSizePrice + clsUtil.str2float(itemSize.Price);
                    pnode.Row["PRICE"] = itemprice;
                    pnode.Row["SizePrice"] = totalSizePrice;

                    // When a ParentRow is given, its unit price text becomes "@ <size total> /
                    // <unit>" and its ORGPRICE becomes the size total.
                    if (ParentRow != null)
                    {
                        // WEIGHT equal to 1 marks a weighed item. Its unit text comes from config
                        // CF118, position 5, and is also added to QTY. Other items use "pc" and
                        // keep QTY as it is.
                        if (clsUtil.str2int32(ParentRow["WEIGHT"]?.ToString()) == 1)
                        {
                            ParentRow["QTY"] = ParentRow["QTY"].ToString() + " " + clsConfig.codeval(clsConfig.codevals("CF118", 5));
                            ParentRow["ORGPRICED"] = "@ " + totalSizePrice.ToString(m_strformat) + " / " + clsConfig.codeval(clsConfig.codevals("CF118", 5));

                        }
                        else
                        {
                            ParentRow["QTY"] = ParentRow["QTY"].ToString();
                            ParentRow["ORGPRICED"] = "@ " + totalSizePrice.ToString(m_strformat) + " / pc";
                        }

                        ParentRow["ORGPRICE"] = totalSizePrice;
                    }
                    // SizeEdit on the check info records that a size was set or restored.
                    m_tinfo.SizeEdit = true;
                }
                else if (itemSize == null)
                {
                    if (ParentRow != null)
                    {
                        // Parsing example: "@ 4.50 / pc" loses "@", is split on "/", and "4.50" is
                        // trimmed and read as 4.5. If no row matches, FirstOrDefault yields 0.
                        var originalPrice = grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where(m => m["ITEM_CODE"]?.ToString() == ParentRow["ITEM_CODE"]?.ToString())
                            .Select(m => clsUtil.str2float(m["ORGPRICED"]?.ToString().Replace("@", "").Split('/')[0].Trim())).FirstOrDefault();
                        if (clsUtil.str2int32(ParentRow["WEIGHT"]?.ToString()) == 1)
                        {
                            ParentRow["QTY"] = ParentRow["QTY"].ToString() + " " + clsConfig.codeval(clsConfig.codevals("CF118", 5));
                            ParentRow["ORGPRICED"] = "@ " + originalPrice.ToString(m_strformat) + " / " + clsConfig.codeval(clsConfig.codevals("CF118", 5));
                        }
                        else
                        {
                            ParentRow["QTY"] = ParentRow["QTY"].ToString();
                            ParentRow["ORGPRICED"] = "@ " + originalPrice.ToString(m_strformat) + " / pc";
                        }
                        ParentRow["ORGPRICE"] = originalPrice;
                        // The restored price raises itemprice, but it reaches the parent's PRICE
                        // only if the switch below writes PRICE.
                        itemprice += clsUtil.str2float(originalPrice);
                        m_tinfo.SizeEdit = true;
                    }
                }
            }
            // 'S' adds sub-item rows from _data, 'M' adds modifier rows, and 'E' adds nothing.
            switch (_strprocess)
            {//process
                case 'S':
                    if (_data != null)
                    {
                        // The keys must be ints and each value a List<SUBITEMINFO>, or the casts
                        // throw InvalidCastException. Each key becomes the LNO of the rows made
                        // from its list.
                        foreach (int key in _data.Keys)
                        {//하위항목이 키 : Tag, UnitCode, TM_CODE, sizeCode, subgrpidx, itemcode, name1, subprocess, price, qty
                            System.Collections.Generic.List<SUBITEMINFO> array = (System.Collections.Generic.List<SUBITEMINFO>)_data[key];
                            for (int i = 0; i < array.Count; i++)
                            {
                                SUBITEMINFO subitemInfo = array[i];
                                
                                // Under an "SM" item every sub-item price is set to "0", whatever
                                // the item's own price is.
                                if (!string.IsNullOrEmpty(ItemTag) && ItemTag == "SM") 
                                    subitemInfo.price = "0";

                                string qty = subitemInfo.qty.ToString();

                                // The quantity gets a unit format when the sub-item has a UnitCode
                                // or is sold by weight. Otherwise it is shown with plain ToString.
                                if (!string.IsNullOrWhiteSpace(subitemInfo.UnitCode) || subitemInfo.isWeight)
                                {
                                    qty = subitemInfo.qty.ToString(DorteRel.Helper.Util.GetUnitFormat(subitemInfo.UnitCode));
                                }

                                C1.Win.C1FlexGrid.Node node = pnode.AddNode(C1.Win.C1FlexGrid.NodeTypeEnum.DetailRow, "");
                                node.Row.StyleNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
                                node.Row.StyleNew.ForeColor = System.Drawing.Color.Red;
                                node.Row["ITEM_CODE"] = subitemInfo.itemcode;
                                node.Row["PITEM_CODE"] = pnode.Row["PITEM_CODE"];
                                node.Row["NAME1"] = subitemInfo.name1;
                                node.Row["SUBPROCESS"] = subitemInfo.subprocess;
                                node.Row["PRICE"] = clsUtil.str2float(subitemInfo.price);
                                node.Row["ORGPRICE"] = clsUtil.str2float(subitemInfo.price).ToString(m_strformat);
                                node.Row["LEVEL"] = node.Level;
                                node.Row["LNO"] = key;
                                node.Row["SNO"] = pnode.Row["SNO"];
                                node.Row["TM_CODE"] = subitemInfo.tm_code;
                                node.Row["I_TM_CODE"] = subitemInfo.tm_code;
                                node.Row["DD"] = "";
                                node.Row["HOLDTIME"] = pnode.Row["HOLDTIME"];
                                node.Row["SizeCode"] = subitemInfo.sizeCode;
                                node.Row["QTY"] = qty;
                                node.Row["LevelCode"] = subitemInfo.subgrpidx;
                                node.Row["Course"] = pnode.Row["Course"];

                                // Extended data becomes modifier rows nested under this sub-item
                                // through a recursive 'M' call. No ItemTag is passed, so the "SM"
                                // zeroing does not reach them. That call also sets this node's
                                // PRICE to its own price plus its modifiers before the quantity
                                // multiply below.
                                if (subitemInfo.GetExtend() != null)
                                {
                                    AddChilds(node, subitemInfo.GetExtend(), 'M');
                                }

                                // User data is attached only when there is a kitchen memo or size
                                // data. The lno and sno stored with it tie the row back to its key
                                // and parent.
                                if (subitemInfo.KitchenMemoTypeKitchenMemo != null || (subitemInfo.SizeData != null))
                                {
                                    Grd_UserData userdata = node.Row.UserData == null ? default(Grd_UserData) : (Grd_UserData)node.Row.UserData;
                                    userdata.Data = _data;

                                    if (subitemInfo.KitchenMemoTypeKitchenMemo != null)
                                        userdata.KitchenMemoTypeOfKitchenMemo = subitemInfo.KitchenMemoTypeKitchenMemo;
                                    if (subitemInfo.SizeData != null)
                                        userdata.SizeData = subitemInfo.SizeData;

                                    userdata.lno = key.ToString();
                                    userdata.sno = pnode.Row["SNO"].ToString();
                                    node.Row.UserData = userdata;
                                }

                                // Line price is unit price, including nested modifiers, times qty.
                                // For example, a sub-item of 2 with a 0.5 modifier and qty 3 gives
                                // 7.5.
                                node.Row["PRICE"] = clsUtil.str2float(node.Row["PRICE"]) * subitemInfo.qty;
                                itemprice = itemprice + clsUtil.str2float(node.Row["PRICE"]);
                                modifierPrice = modifierPrice + clsUtil.str2float(node.Row["PRICE"]);
                            }
                        }
                        // The parent ends with PRICE equal to ORGPRICE plus every sub-item line,
                        // and SPRICE equal to the sub-item lines alone.
                        pnode.Row["PRICE"] = itemprice;
                        pnode.Row["SPRICE"] = modifierPrice;
                    }
                    break;
                case 'M':
                    // The modifier entities come sorted by F_ORD_MODI2_N.GetSortedModifierEntity,
                    // and rows are added in that order.
                    System.Collections.Generic.List<ADDTYPEINFO> aList = F_ORD_MODI2_N.GetSortedModifierEntity(_data);
                    foreach (var value in aList)
                    {//modifier에 item_code가 입력하지 않고 있다. modifier를 추가로 보여줌.
                        string price = value.price;

                        // Zeroed prices add nothing, so under a zero-priced "SM" item itemprice
                        // stays 0 and every modifier in the loop is zeroed.
                        if (!string.IsNullOrEmpty(ItemTag) && ItemTag == "SM")
                        {
                            if (itemprice == 0)
                                price = "0";
                        }
                        // The name is the custom name if one is set. Otherwise it is the add-type
                        // name in the POS menu language, where an empty or "0"
                        // m_strPosMenuLangNumber means language 1. int.Parse throws on any other
                        // non-numeric value.
                        string tempCustomName = !string.IsNullOrWhiteSpace(value.customName) ? value.customName : DorteRel.Helper.Util.GetAddTypeName(value.addtypecode.Trim(), string.IsNullOrWhiteSpace(m_strPosMenuLangNumber) || m_strPosMenuLangNumber == "0" ? 1 : int.Parse(m_strPosMenuLangNumber));

                        // Add the Modifier (Level 3)
                        C1.Win.C1FlexGrid.Node node = pnode.AddNode(C1.Win.C1FlexGrid.NodeTypeEnum.DetailRow, "");
                        node.Row.StyleNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
                        node.Row.StyleNew.ForeColor = System.Drawing.Color.Red;
                        node.Row["ITEM_CODE"] = pnode.Row["ITEM_CODE"];
                        node.Row["NAME1"] = tempCustomName + " - " + value.entityname;
                        // PRICE holds the price text as given, and ORGPRICE holds it parsed and
                        // formatted with m_strformat.
                        node.Row["PRICE"] = price;
                        node.Row["ORGPRICE"] = clsUtil.str2float(price).ToString(m_strformat);
                        node.Row["LEVEL"] = node.Level;
                        node.Row["SNO"] = pnode.Row["SNO"];
                        node.Row["LNO"] = pnode.Row["LNO"];
                        node.Row["MODIFIER_HCODE"] = value.modifier_hcode;
                        node.Row["MODIFIER_ECODE"] = value.modifier_ecode;
                        node.Row["ADDTYPECODE"] = value.addtypecode;
                        node.Row["DD"] = "";
                        node.Row["TM_CODE"] = pnode.Row["TM_CODE"];
                        node.Row["Course"] = pnode.Row["Course"];

                        // The modifier entity is stored with the row, so the row carries the data
                        // it was built from.
                        Grd_UserData userdata = node.Row.UserData == null ? default(Grd_UserData) : (Grd_UserData)node.Row.UserData;
                        userdata.Data = _data;
                        userdata.ModifierData = value;
                        node.Row.UserData = userdata;

                        itemprice = itemprice + clsUtil.str2float(price);
                        modifierPrice = modifierPrice + clsUtil.str2float(price);
                    }

                    // Example: ORGPRICE 8 with modifiers of 1 and 0.5 gives PRICE 9.5 and MPRICE
                    // 1.5.
                    pnode.Row["PRICE"] = itemprice;
                    pnode.Row["MPRICE"] = modifierPrice;
                    break;
                case 'E':
                    break;
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking. Each Tag selects one toggle, and tags not listed
        /// do nothing.
        /// </summary>
        private void functionCheckedButton_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton itemUtilityButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton;

            switch (itemUtilityButton.Tag.ToString())
            {
                #region 기능키
                // After the hold input dialog closes, the button is unchecked again and isHold is
                // set. The uncheck re-enters this case with Checked false, which does nothing.
                case "BL307":
                    if (itemUtilityButton.Checked)
                    {
                        using (F_HOLDINPUT f_Dlg = new F_HOLDINPUT(this.grdDatas))
                        {
                            f_Dlg.ShowDialog();
                            itemUtilityButton.Checked = false;
                            isHold = true;
                        }
                    }
                    break;

                // m_Notax follows the button. While an existing check is being edited (bediting),
                // dcedit marks it changed, and totals are recalculated either way.
                case "BL318":   //Tax Toggle
                    if (itemUtilityButton.Checked)
                    {
                        if (bediting)
                            m_tinfo.dcedit = true;
                        m_Notax = true;
                        ReCalcOrderValue();
                    }
                    else
                    {
                        if (bediting)
                            m_tinfo.dcedit = true;
                        m_Notax = false;
                        ReCalcOrderValue();
                    }
                    break;
                // Works like the tax toggle but drives isNoSurcharge.
                case "BL339": //Toggle Surcharge
                    if (itemUtilityButton.Checked)
                    {
                        if (bediting)
                            m_tinfo.dcedit = true;
                        isNoSurcharge = true;
                        ReCalcOrderValue();
                    }
                    else
                    {
                        if (bediting)
                            m_tinfo.dcedit = true;
                        isNoSurcharge = false;
                        ReCalcOrderValue();
                    }

                    break;

                // isRushOrder simply follows the button state.
                case "BL319":
                    isRushOrder = itemUtilityButton.Checked;
                    break;

                case "BL323":   // Free Meal
                    // Free meal needs permission 701 and works only on a check that has no sale
                    // date or check number yet.
                    if (DorteRel.Common.CLS_COMMON.FN_Security(701))
                    {
                        if (string.IsNullOrWhiteSpace(m_tinfo.saledate) || string.IsNullOrWhiteSpace(m_tinfo.check_num))
                        {
                            isFree = itemUtilityButton.Checked;

                            // Free, staff meal and half price cannot be combined. Turning one on
                            // clears the other two flags and unchecks their buttons.
                            if (itemUtilityButton.Checked)
                            {
                                //서로 동시 사용 불가.
                                isStaffMeal = false;
                                isHalfPrice = false;

                                ChangeCheckState("BL324", false);
                                ChangeCheckState("BL325", false);
                            }
                        }
                        else
                        {
                            // The handler is detached around the uncheck so it does not re-enter
                            // this case, and isFree keeps its value.
                            POPs.UTIL.PME_Common.ShowMessageDialog(7812);

                            itemUtilityButton.CheckedChanged -= new System.EventHandler(functionCheckedButton_CheckedChanged);
                            itemUtilityButton.Checked = false;
                            itemUtilityButton.CheckedChanged += new System.EventHandler(functionCheckedButton_CheckedChanged);
                        }
                    }
                    else
                    {
                        // Without the permission, the button is unchecked the same way, and no
                        // flag changes.
                        itemUtilityButton.CheckedChanged -= new System.EventHandler(functionCheckedButton_CheckedChanged);
                        itemUtilityButton.Checked = false;
                        itemUtilityButton.CheckedChanged += new System.EventHandler(functionCheckedButton_CheckedChanged);
                    }
                    break;

                case "BL324":   // Staff Meal
                    // Unlike free meal, staff meal has no permission or saved-check test here.
                    isStaffMeal = itemUtilityButton.Checked;

                    if (itemUtilityButton.Checked)
                    {
                        //서로 동시 사용 불가.
                        isFree = false;
                        isHalfPrice = false;

                        ChangeCheckState("BL323", false);
                        ChangeCheckState("BL325", false);
                    }
                    break;

                case "BL325":   // Half Price
                    // Half price follows the same exclusion rule as the other two meal options.
                    isHalfPrice = itemUtilityButton.Checked;

                    if (itemUtilityButton.Checked)
                    {
                        //서로 동시 사용 불가.
                        isFree = false;
                        isStaffMeal = false;

                        ChangeCheckState("BL323", false);
                        ChangeCheckState("BL324", false);
                    }
                    break;

                case "BL332":
                    // Checking runs the catering schedule. If it is confirmed, the process becomes
                    // CATERING with sub-process "A"; if not, the button is unchecked.
                    if (itemUtilityButton.Checked)
                    {
                        if(ProcessFunction_Catering())
                        {
                            m_strProcess = "CATERING";
                            ChangeSubProcess("A", true);
                        }
                        else
                        {
                            itemUtilityButton.Checked = false;
                        }
                    }
                    else
                    {
                        // Unchecking returns the order to TAKEOUT with sub-process "T".
                        m_strProcess = "TAKEOUT";
                        ChangeSubProcess("T", true);
                    }
                    break;

                case "BL333":
                    // The button state is passed on through ChangeCheckState. The flag is then
                    // flipped rather than copied from Checked, so it stays in step only while each
                    // change passes through here once.
                    if (itemUtilityButton.Checked)
                        ChangeCheckState("BL333", true);
                    else
                        ChangeCheckState("BL333", false);

                    ProcessFunction_DisableTableCharge();
                    // Only the table-charge toggle marks the form as having changes.
                    HasChanges = true;
                    break;

                case "BL334":
                    if (itemUtilityButton.Checked)
                        ChangeCheckState("BL334", true);
                    else
                        ChangeCheckState("BL334", false);

                    ProcessFunction_OutOfStock();
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Plain function keys map by Tag to a single ProcessFunction_ call. Unknown tags do
        /// nothing.
        /// </summary>
        private void functionButton_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBBImgButton btn = sender as RENRAVEL.CustomControl.Buttons.PBBImgButton;

            switch (btn.Tag.ToString())
            {
                #region 기능키
                case "BL300":   //Modifier
                    ProcessFunction_Modifier(false);
                    break;

                case "BL301":   //Void
                    ProcessFunction_VoidEdit(-1);
                    break;
                
                case "BL302":   //Qty
                    ProcessFunction_InputQty(btn);
                    break;

                case "BL303":   //Split
                    ProcessFunction_Split();
                    break;

                case "BL304":   //Combine
                    ProcessFunction_Combine();
                    break;

                case "BL305":   //Discount
                    ProcessFunction_Discount();
                    break;

                case "BL306":   //Price
                    ProcessFunction_PricingChange();
                    break;

                case "BL308":   //Menu Search
                    ProcessFunction_MenuSearch();
                    break;

                case "BL309":   //New Check
                    ProcessFunction_NewCheck();
                    break;
                    
                case "BL310":   //Customer
                    ProcessFunction_InputCustomer();
                    break;

                case "BL311":   //Hold Order
                    ProcessFunction_HoldOrder();
                    break;

                case "BL312":
                    ProcessFunction_LastReceipt();
                    break;

                case "BL317":   //Surcharge
                    ProcessFunction_Surcharge();
                    break;

                case "BL321":   //Pager
                    ProcessFunction_Pager();
                    break;
                case "BL322":
                    ProcessFunction_ReprintKitchenOrder();
                    break;
                case "BL326":
                    ProcessFunction_MenuLanguage();
                    break;

                case "BL327":
                    ProcessFunction_ToDineIn();
                    break;

                case "BL328":  // Size
                    ProcessFunction_Size();
                    break;

                case "BL329":
                    ProcessFunction_Coupon();
                    break;

                case "BL330":
                    ProcessFunction_Saleman();
                    break;

                case "BL331":
                    ProcessFunction_CarNumber();
                    break;

                case "BL332":
                    // Pressed as a plain button, catering only runs the schedule and does not
                    // switch the process mode as the checked button does.
                    ProcessFunction_Catering();
                    break;
                case "BL335":
                    ProcessFunction_Safe();
                    break;
                case "BL337":
                    ProcessFunction_Recall();
                    break;

                case "BL338":
                    ProcessFunction_Courses();
                    break;
                case "BL340":
                     ProcessFunction_ChangeDeliveryCharge();
                    break;

                case "BL341":
                    ChangeServiceProviderPayMethod();
                    break;
                case "BL342":
                    ProcessFunction_Duplicate();
                    break;

                    #endregion
            }
        }

        /// <summary>
        /// Asks for a money amount under message 8443. An empty entry means 0, and text
        /// double.Parse cannot read throws.
        /// </summary>
        private void ProcessFunction_ChangeDeliveryCharge()
        {
            using (ZENMETOR.Util.F_BAS_QTY qtyDlg = new ZENMETOR.Util.F_BAS_QTY(clsConfig.getmsg("8443"), ZENMETOR.Util.BASQTY.MONEY, true))
            {
                DialogResult dr = qtyDlg.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    m_tinfo.dDelCharge = string.IsNullOrWhiteSpace(qtyDlg.Result.Trim()) ? 0 : double.Parse(qtyDlg.Result.Trim());
                    // When the delivery charge includes tax, the stored net charge leaves out
                    // dDelChargeTax while the box shows the gross. For example, 5 entered with
                    // 0.45 tax stores 4.55 and shows 5.
                    if (m_tinfo.dDelChargeTaxInclusive)
                        m_tinfo.dDelCharge = m_tinfo.dDelCharge - m_tinfo.dDelChargeTax;

                    txtDeliveryCharge.setvalue(m_tinfo.dDelCharge + (m_tinfo.dDelChargeTaxInclusive ? m_tinfo.dDelChargeTax : 0));

                    // dcedit is marked only while an existing check is being edited, but totals
                    // are recalculated every time.
                    if(bediting)
                    m_tinfo.dcedit = true;
                    ReCalcOrderValue();
                }
            }
        }

        private void ProcessFunction_Courses()
        {
            // Courses need config CF184 position 2 set to "1", and the floor of the current check
            // must have courses active.
            if (clsConfig.codevals("CF184", 2) != "1") //Manage Order by Course
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(8452);
                return;
            }
            if(!m_tinfo.IsActiveCourseOnFloor)
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(8453);//Course order not available for this table
                return;
            }
            // The dialog sees the current grid and check. On OK, ItemsCourse takes the selected
            // course.
            using (F_COURSE frm = new F_COURSE(F_COURSE.OpenType.CurrentlyOrdering | F_COURSE.OpenType.AllowFire))
            {
                frm.SetGrid(this.grdDatas);
                frm.SetCheck(m_tinfo.tablecode, m_tinfo.saledate, m_tinfo.check_num);
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    ItemsCourse = frm.SelectedCourse;
                }
            }
        }

        private void ProcessFunction_Duplicate()
        {
            using (F_DuplicateItems frm = new F_DuplicateItems(this))
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Recalculates order totals and then calls DisplayCDP, in that order.
        /// </summary>
        public void RefreshDataWithRecalc()
        {
            ReCalcOrderValue();
            DisplayCDP();
        }

        /// <summary>
        /// Copies every grid cell of origRow into willBeClonedRow and then resets the parts that
        /// must not be copied: the background turns white and DD is cleared.
        /// </summary>
        public void RowClone(C1.Win.C1FlexGrid.Row origRow, C1.Win.C1FlexGrid.Row willBeClonedRow, string newSNO)
        {
            POPs.UTIL.PME_Common.CopyGridRow(this.grdDatas, origRow, willBeClonedRow);

            willBeClonedRow.Style.BackColor = System.Drawing.Color.White;
            if (POPs.UTIL.OrdMainHelper.IsItem(willBeClonedRow))
            {
                // Item rows with LNO "0" restart at quantity 1.
                if (willBeClonedRow["LNO"]?.ToString() == "0")
                {
                    willBeClonedRow["QTY"] = "1";
                }
            }

            // The new SNO is given only when the source row had one, so rows without an SNO keep
            // the copied value.
            if (!string.IsNullOrWhiteSpace(origRow["SNO"].ToString()))
            {
                willBeClonedRow["SNO"] = newSNO;
            }
            willBeClonedRow["DD"] = "";
        }
        private void ProcessFunction_Recall()
        {
            // Recall needs permission 302 and then opens the sale list.
            if (DorteRel.Common.CLS_COMMON.FN_Security(302))
            {
                using (PrinoVio.F_SALE_LIST_N frmSaleListForm = new PrinoVio.F_SALE_LIST_N())
                {
                    frmSaleListForm.ShowDialog();
                }
            }
        }

        private bool ProcessFunction_Safe()
        {
            try
            {
                string tableCode = m_tinfo.tablecode;
                string saleDate = m_tinfo.saledate;
                string checkNo = m_tinfo.check_num;

                // The safe screen opens only when the table, sale date and check number are all
                // set. It returns true on OK and false otherwise. If any of the three is blank, it
                // returns true without a dialog.
                if (!string.IsNullOrWhiteSpace(tableCode) && !string.IsNullOrWhiteSpace(saleDate) && !string.IsNullOrWhiteSpace(checkNo))
                {
                    using (POPs.Settle.F_SAFE frmSafeForm = new POPs.Settle.F_SAFE(tableCode, saleDate, checkNo))
                    {
                        if (frmSafeForm.ShowDialog() == DialogResult.OK)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                return false;
            }
        }
        private void ProcessFunction_OutOfStock()
        {
            // The flag is flipped, not set, so each call reverses the previous state.
            isOutOfStock = !isOutOfStock;
        }
        private void ProcessFunction_DisableTableCharge()
        {
            isDisableTableCharge = !isDisableTableCharge;
        }
        private bool ProcessFunction_Catering()
        {
            // hasNoCollectDate turns true whenever the schedule is confirmed, even if writing the
            // date to an existing check fails.
            bool hasNoCollectDate = false;
            using (POPs.Catering.F_SCHEDULE frmSchedule = new POPs.Catering.F_SCHEDULE(false))
            {
                if (frmSchedule.ShowDialog() == DialogResult.OK)
                {
                    // For a check that already exists, the new collect date is written at once,
                    // and once it is written the user may choose to close the screen.
                    if (!string.IsNullOrWhiteSpace(m_tinfo.saledate) && !string.IsNullOrWhiteSpace(m_tinfo.check_num))
                    {
                        if (CateringRepository.ChangeCollectDate(m_tinfo.saledate, m_tinfo.check_num, frmSchedule.CollectDate))
                        {
                            bool userAnswer = POPs.UTIL.PME_Common.ShowYesNoDialog(7809);
                            if (userAnswer)
                                this.Close();
                        }
                        else
                            POPs.UTIL.PME_Common.ShowErrorOccurredDialog();
                    }
                    // The chosen collect date is kept on the check info whether or not it was
                    // written, and the form may already be closing if the user said yes to message
                    // 7809.
                    m_tinfo.CollectDate = frmSchedule.CollectDate;

                    hasNoCollectDate = true;
                }
            }
            return hasNoCollectDate;
        }
    }
}
