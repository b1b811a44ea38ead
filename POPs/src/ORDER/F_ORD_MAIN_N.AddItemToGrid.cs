/*
 * Adds one menu item to the order grid grdDatas. The item comes from a string (an item code, or
 * "code@value" looked up in M_mnuItem) or from a PMenuButton whose Tag holds an ITEMDATA. Before
 * the row is added, the method applies one-shot modes kept in form fields: out-of-stock toggle,
 * free, half price, staff meal and preset quantity. It then runs the combo, quantity, open-price,
 * size and weight prompts, and any cancelled prompt returns with no row. The row is built by
 * subprocess: 'X' is a plain or sized item, 'S' is a set with sub-items and 'M' is an item with
 * modifiers, each adding child rows through AddChilds and repricing through
 * OrdMainHelper.CalcPrice. After an add, it restores the ITEMDATA fields saved at entry, reports
 * the sold quantity to UpdateItemQty, recalculates totals and refreshes the customer and dual
 * displays.
 */
using C1.Win.C1FlexGrid;
using GoogleDriveAPI;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.OPERTATING;
using Models.OPERTATING.Operations;
using Newtonsoft.Json;
using POP.ETC;
using PrinoVio;
using POPs.ORDER;
using POPs.Properties;
using POPs.UTIL;
using DorteRel;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using RenneRix;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Web.UI.WebControls.WebParts;
using System.Windows.Forms;
using static System.Collections.Specialized.BitVector32;
using static System.Net.WebRequestMethods;
using static DorteRel.Common.CLS_COMMON;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : POSForm
    {

        private void AddItemToGrid(object sender, BaseAddItemToGridSettings settings)
        {
            // A null sender returns before any state is read or changed.
            if (sender == null) return;
            ITEMDATA cudata = new ITEMDATA();
            // b stays null for a string sender, so UpdateItemQty and SumQtyProcess later receive a
            // null button in that case.
            PMenuButton b = null;
            // row stays null until one of the subprocess branches adds a grid row.
            Row row = null;
            #region Get Sale Item Info.
            // The type test is exact. A sender that is neither a string nor a PMenuButton keeps
            // the fresh default ITEMDATA and still goes through the rest of the flow.
            if (sender.GetType() == typeof(string))
            {
                string[] sitem = null;
                string sValue = sender as string;
                // Only a value containing '@' is split. Part 0 is the item code and part 1 goes to
                // MakeItemData; for "A100@2" the code is "A100" and "2" is passed on, and any text
                // after a second '@' is ignored.
                if (sValue.IndexOf('@') > -1)
                {
                    sitem = sValue.Split('@');
                }

                if (sitem != null)
                {
                    // Quotes are doubled for the DataTable filter syntax. If several rows match,
                    // the last one wins because cudata is overwritten each pass; if none match,
                    // cudata stays the default ITEMDATA.
                    foreach (DataRow rr in M_mnuItem.Select("ITEM_CODE = '" + sitem[0].Replace("'", "''") + "'"))
                    {
                        cudata = MakeItemData(rr, sitem[1], sender, settings);
                    }
                }
                else
                {
                    // A value without '@' is resolved through F_MENU_LIST using the current
                    // weekday, date and time, so the first menu row valid right now is taken.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("DECLARE @WEEK CHAR(1) ");
                    sb.AppendLine("DECLARE @CTIME CHAR(4)");
                    sb.AppendLine("DECLARE @CDATE CHAR(8)");
                    sb.AppendLine("select @WEEK = DATEPART(WEEKDAY, getdate()) ");
                    // @CTIME is hours and minutes packed as HHMM: at 9:05, STR gives " 9", the
                    // minutes give "05", and " 905" converts to 905. DATEPART(WEEKDAY) follows the
                    // server's DATEFIRST setting.
                    sb.AppendLine("select @CTIME=  CONVERT(INT,STR(DATEPART(HH, getdate()), 2) + RIGHT('00' + CAST((DATEPART(MI, getdate())) as varchar), 2))");
                    // Style 112 formats the date as yyyyMMdd.
                    sb.AppendLine("select @CDATE = CONVERT(CHAR(8),getdate(),112)");
                    sb.AppendLine("SELECT TOP 1 * FROM dbo.[F_MENU_LIST]('" + proc?.Replace("'", "''") + "',@WEEK,@CDATE,@CTIME, '0', " + Util.GetValueOrNULL(ServiceProviderCode, false) + ", '" + clsUtil.getposid() + "', NULL, '" + sValue.Replace("'", "''") + "')");
                    DataRow dr = clsDBProcess.DBSelectOneRow2(sb.ToString(), true);

                    cudata = MakeItemData(dr, sender, settings);
                }
            }
            else if (sender.GetType() == typeof(PMenuButton))
            {
                // A button without a Tag is ignored. Otherwise the Tag itself is the ITEMDATA used
                // from here on.
                b = (PMenuButton)sender;
                if (b.Tag == null) return;
                cudata = (ITEMDATA)b.Tag;
            }

            #endregion

            /* 2017-12-19 원복을 위해 추가 */
            float js_price = cudata.price;
            // These snapshots (price, the three tax flags, tag, tm_code, subprocess) are written
            // back in the VALUE RESTORE block, but only when a row was actually added.
            string js_t1 = cudata.tax1chk;
            string js_t2 = cudata.tax2chk;
            string js_t3 = cudata.tax3chk;
            string js_tag = cudata.tag;
            string js_tmcode = cudata.tm_code;
            // js_sub keeps the subprocess as loaded, before the combo dialog or later steps change
            // cudata.subprocess.
            char js_sub = cudata.subprocess;
            // Filled from scanner or barcode settings and handed to SelectSize so a scanned size
            // can be applied.
            ItemSize itemsize = null;

            #region BarCode Scan / Weight Scanner
            // A weight scan supplies the quantity and size. The item stays open-priced only for a
            // quantity-based (weight) scan on an item that is already open-priced; every other case turns
            // the open-price prompt off.
            WeightScannedSettings WParam = settings as WeightScannedSettings;
            if (WParam != null)
            {
                // The scanned quantity replaces the item quantity. That is why later
                // default-quantity checks that test for a null qty leave it alone.
                cudata.qty = WParam.Qty.ToString();
                itemsize = WParam.Size;
                if (WParam.Type == WeightScannedSettings.SettingsType.WeightBarcodeScanned_QtyBased && cudata.openchk)
                    cudata.openchk = true;
                else
                    cudata.openchk = false;
                // This unit price can be overwritten again further down, where a weight scan takes
                // its label Price or a formatted price.
                if (WParam.UnitPrice.HasValue)
                    cudata.price = (float)WParam.UnitPrice.Value;
            }
            else
            {
                // A plain barcode scan contributes only the size; quantity and price are not taken
                // from it.
                BarcodeSettings BParam = settings as BarcodeSettings;
                if (BParam != null)
                    itemsize = BParam.Size;
            }
            #endregion
            #region COMBO 시 Combo인지 Non인지를 선택
            // Set items can be sold as a combo or alone. When option CF171 position 5 is "1", the
            // combo is forced without asking. Otherwise F_COMBO_TYPE chooses the subprocess, and
            // cancelling it aborts the add.
            if (js_sub == 'S')
            {
                if (clsConfig.codevals("CF171", 5) == "1")
                {
                    cudata.subprocess = 'S';
                }
                else
                {
                    using (F_COMBO_TYPE f = new F_COMBO_TYPE(cudata.price, cudata.ComboPrice))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                            cudata.subprocess = f.processType;
                        else
                            return;
                    }
                }
            }
            #endregion
            // In out-of-stock mode a tap does not add anything. If security check 210 passes, the
            // item's USECHK flag in ITEM is flipped and the menu pages are reloaded and redrawn.
            // The BL334 mode is switched off and the flag cleared whether or not the check passed.
            if (isOutOfStock)
            {
                if (DorteRel.Common.CLS_COMMON.FN_Security(210))
                {
                    if (cudata.usechk)
                        clsDBProcess.DBExec("UPDATE ITEM SET USECHK = '0' WHERE ITEM_CODE = '" + cudata.itemcode?.Replace("'", "''") + "'", true, false);
                    else
                        clsDBProcess.DBExec("UPDATE ITEM SET USECHK = '1' WHERE ITEM_CODE = '" + cudata.itemcode?.Replace("'", "''") + "'", true, false);

                    fn_initConfs();
                    fn_draw(M_mnugrp_page);
                    fn_dispmnuitem(cudata.groupcode, m_mnuitem_page);
                }
                ChangeCheckState("BL334", false);
                isOutOfStock = false;
                return;
            }

            // Free mode applies only to items without sizes. When CF171 position 1 is "1", only
            // items marked IsComplimentary may be given free; any other item shows a message and
            // returns with the free mode still on.
            if (isFree && cudata.hasSizes == false)
            {
                if (clsConfig.codevals("CF171", 1) == "1" && !cudata.IsComplimentary)
                {
                    PME_Common.ShowMessageDialog(7388);
                    return;
                }
                // A free line has all three tax flags cleared, a zero price and the tag "CM". The
                // mode and its button BL323 are then reset so it covers one item only.
                cudata.tax1chk = "0";
                cudata.tax2chk = "0";
                cudata.tax3chk = "0";
                cudata.price = 0;
                cudata.tag = "CM";
                isFree = false;
                ChangeCheckState("BL323", false);
            }
            // Half price is done through quantity, not price: qty becomes 0.5 and the tag "HP".
            // Because qty is now non-null, the later default-quantity steps keep it.
            if (isHalfPrice)
            {
                cudata.qty = "0.5";
                cudata.tag = "HP";
                isHalfPrice = false;
                ChangeCheckState("BL325", false);
            }
            // Gates the VALUE RESTORE and display block. Paths that end without adding a row leave
            // it false.
            bool isAdded = false;
            // A set usechk marks the item as unavailable. Cancel returns. OK leads to the stock
            // re-entry below, which ends in a return on every path, so no row is added then. Only
            // a dialog result other than OK or Cancel lets the add continue.
            if (cudata.usechk)
            {
                var msg = clsConfig.getmsg("9087");
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", msg, ZENMETOR.Util.MsgBtn.OKCANCEL))
                {
                    f.FN_Custum_Msg(clsConfig.getmsg("9088") ?? "", clsConfig.getmsg("9067") ?? "", clsConfig.getmsg("1100") ?? "");
                    var result = f.ShowDialog();
                    if (result == DialogResult.Cancel)
                        return;
                    else if (result == DialogResult.OK)
                    {
                        // Asks for the new available quantity. Stock is changed only when the
                        // entered value exceeds cudata.AvailableQty; otherwise the method returns
                        // at the end of this using block.
                        using (F_BAS_QTY f2 = new F_BAS_QTY(clsConfig.getmsg("1344"), clsConfig.getmsg("5273"), BASQTY.Normal, 1, 2000))
                        {
                            if (f2.ShowDialog() == DialogResult.OK)
                            {
                                if (clsUtil.str2int32(f2.Result) > cudata.AvailableQty)
                                {
                                    var InputQty = clsUtil.str2float(f2.Result);

                                    //SOLD QTY
                                    double SoldQty = 0d; //(Sold Qty)
                                    double ExistPurchaseOrderQty = 0d; //(OrderQty)
                                    double PurchaseOrderQty = InputQty;

                                    // SoldQty sums QTY over every grid row (row 0 is skipped) with
                                    // this item code, negative rows included.
                                    SoldQty = (from m in grdDatas.Rows.OfType<Row>()
                                               where m.Index != 0
                                               where m["ITEM_CODE"]?.ToString() == cudata.itemcode
                                               select clsUtil.str2float(m["QTY"]?.ToString())).Sum();

                                    // ExistPurchaseOrderQty sums only the negative QTY rows of
                                    // this item.
                                    ExistPurchaseOrderQty = (from m in grdDatas.Rows.OfType<Row>()
                                                             where m.Index != 0
                                                             where m["ITEM_CODE"]?.ToString() == cudata.itemcode
                                                             where clsUtil.str2float(m["QTY"]?.ToString()) < 0
                                                             select clsUtil.str2float(m["QTY"]?.ToString())).Sum();


                                    // When negative rows exist, SoldQty is also taken out of that
                                    // sum. The result is used in the formula below.
                                    if (ExistPurchaseOrderQty < 0)
                                    {
                                        ExistPurchaseOrderQty -= SoldQty;
                                    }

                                    // Example: input 10 with grid rows 3 and -2 gives Sold 1 and
                                    // Exist -2-1 = -3, so 10-1+3 = 12. With only a row of 3, Sold
                                    // 3 and Exist 0 give 10-3 = 7.
                                    PurchaseOrderQty = InputQty - SoldQty - ExistPurchaseOrderQty;


                                    // Normal items get the computed quantity added straight onto
                                    // ITEM.QTY, and USECHK is cleared so the item is sellable
                                    // again. For example, a stored 0 plus 7 is written as 7.
                                    if (cudata.itemType == ItemType.NormalItem)
                                    {
                                        //Out Of Stock Case 재고 수정

                                        QtyChanged = true;
                                        string q = clsDBProcess.DBSelect("SELECT QTY FROM ITEM WHERE ITEM_CODE = '" + cudata.itemcode?.Replace("'", "''") + "'", true);
                                        double paytmpqty = clsUtil.str2float(q ?? "") + PurchaseOrderQty;
                                        string sql = string.Format("UPDATE ITEM SET USECHK = '0', QTY='{0}' WHERE ITEM_CODE = '{1}'", paytmpqty, cudata.itemcode?.Replace("'", "''"));

                                        cGlobal.GetDBManager("ORDER").ExecuteQuery(sql);
                                        cudata.AvailableQty = InputQty;
                                        // Stock is reported with SoldQty, the menu is redrawn to
                                        // show the new availability, and the method returns
                                        // without adding the item to the order.
                                        UpdateItemQty(b, cudata, SoldQty);

                                        fn_initConfs();
                                        fn_draw(M_mnugrp_page);
                                        fn_dispmnuitem(cudata.groupcode, m_mnuitem_page);
                                        return;
                                    }
                                    else
                                    {
                                        //Out Of Stock Case
                                        QtyChanged = true;
                                        // Other item types do not have their on-hand quantity
                                        // written. A NewPurchase purchase order for the computed
                                        // quantity is recorded instead.
                                        string q = clsDBProcess.DBSelect("SELECT QTY FROM ITEM WHERE ITEM_CODE = '" + cudata.itemcode?.Replace("'", "''") + "'", true);
                                        double paytmpqty = clsUtil.str2float(q ?? "") + PurchaseOrderQty;
                                        // 비정상 메뉴인 경우 실재고를 주문수량 만큼 업데이트하지 않고, 구매전표를 생성함.
                                        PurchaseOrders po = new PurchaseOrders { type = PurchaseType.NewPurchase };
                                        // The purchase date is today, formatted as yyyyMMdd.
                                        po.PurchaseDate = clsUtil.str2datetime(DateTime.Now.ToShortDateString()).ToString("yyyyMMdd");
                                        po.TotalAmount = 0;
                                        po.Notes = "(Out 0f Stock Item) So Edit QTY When Make Order";
                                        po.items = new List<PurchaseOrderItems>();

                                        // The amount uses the integer-converted quantity times the
                                        // unit price; for example, 12 at 2.5 gives 30.
                                        var amt = clsUtil.str2int32(PurchaseOrderQty) * cudata.price;

                                        po.items.Add(new PurchaseOrderItems
                                        {
                                            ItemCode = cudata.itemcode,
                                            Qty = clsUtil.str2int32(PurchaseOrderQty),
                                            CountedQty = clsUtil.str2int32(PurchaseOrderQty),
                                            Onhand = 0,
                                            Price = cudata.price,
                                            Amount = amt,
                                            Note = "",
                                        });

                                        // After the order is stored, AvailableQty and the menu
                                        // display are refreshed the same way as for normal items,
                                        // and no row is added.
                                        PurchaseRepository.InsertPurchaseOrder(po, false);

                                        cudata.AvailableQty = InputQty;
                                        UpdateItemQty(b, cudata, SoldQty);

                                        fn_initConfs();
                                        fn_draw(M_mnugrp_page);
                                        fn_dispmnuitem(cudata.groupcode, m_mnuitem_page);
                                        return;
                                    }

                                }
                            }
                            return;
                        }
                    }
                }
            }

            #region 시장조사 Only  Associated Item...

            // With the quantity option on, non-weight items ask for a quantity first. Anything
            // other than OK with a positive value aborts, and the value is kept in m_preselqty as
            // the default quantity for the steps below.
            if (m_optuseqty)
            {
                if (!cudata.weightchk) /* Weight 계륵 */
                {
                    using (F_BAS_QTY f = new F_BAS_QTY(clsConfig.getmsg("1344"), clsConfig.getmsg("5273"), BASQTY.Normal, 1, 2000))
                    {
                        if (f.ShowDialog() == DialogResult.OK && clsUtil.str2int32(f.Result) > 0)
                        {
                            m_preselqty = clsUtil.str2int32(f.Result);
                        }
                        else
                            return;
                    }
                }
            }
            #endregion
            #region 09.12.2019 시식
            // Staff meal mode asks which employee the item is for. Cancelling the picker still
            // tags the line "SM" and clears the mode, with no employee attached.
            if (isStaffMeal)
            {
                using (F_SELECT_EMP f = new F_SELECT_EMP())
                {
                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        string empCode = f.GetSelEmpcode();
                        // When CF146 position 14 is "1", the quantity is set from m_preselqty or 1
                        // and CheckEmployeeMeal may change cudata through ref. A false result
                        // shows a message and returns with the mode still on. Otherwise the meal
                        // is simply priced at zero.
                        if (clsConfig.codevals("CF146", 14).ToString() == "1")
                        {
                            if (m_preselqty != 0)
                                cudata.qty = m_preselqty.ToString();
                            else
                                cudata.qty = "1";
                            if (!CheckEmployeeMeal(empCode, ref cudata, 0))
                            {
                                PME_Common.ShowMessageDialog(6298);
                                return;
                            }
                        }
                        else
                            cudata.price = 0;

                        // A StaffMeal already set by CheckEmployeeMeal is kept; otherwise one is
                        // created holding just the employee code.
                        if (cudata.staffMeal == null)
                            cudata.staffMeal = new StaffMeal { EmpCode = empCode };
                    }
                }
                cudata.tag = "SM";
                isStaffMeal = false;
                ChangeCheckState("BL324", false);
            }
            #endregion
            // When CF155 position 2 is "1", a preset quantity above the available stock needs
            // confirmation. Anything but OK aborts.
            if (clsConfig.codevals("CF155", 2) == "1" && clsUtil.str2float(m_preselqty) > clsUtil.str2float(cudata.AvailableQty))
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("6592")))
                {
                    if (msg.ShowDialog() != DialogResult.OK)
                        return;
                }
            }

            /* TOP 7.2.365 */
            if (cudata.openchk)
            {
                // Open-priced items ask for a decimal price, and the result replaces cudata.price
                // for this line. Cancelling aborts the add.
                using (F_BAS_QTY f = new F_BAS_QTY(clsConfig.getmsg("2283"), clsConfig.getmsg("1621"), BASQTY.Decimal, true))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        cudata.price = float.Parse(f.Result);
                    }
                    else
                        return;

                }
            }

            // SizeResult is null when no size step ran (subprocess other than 'X' or 'M'). A false
            // value makes the 'X' and 'M' branches call GetItemSize(true) and return without
            // adding.
            bool? SizeResult = null;
            if (cudata.subprocess == 'X' ||
                cudata.subprocess == 'M')
            {
                SizeResult = SelectSize(ref cudata, itemsize);
            }

            // Weight items not coming from a scanner have their weight taken here. Weight_List
            // opens a selection 44 pixels below the form's top, and a null bText aborts.
            if (cudata.weightchk == true && !(settings is WeightScannedSettings))
            {
                ZENMETOR.Util.F_BAS_SEL.BAS_SEL retR = cmm.Weight_List(cudata.itemcode, this.Location.X, this.Location.Y + 44);
                if (retR.bText == null)
                {
                    return;
                }

                F_WEIGHT fw = null;

                // When a size was chosen, the weight dialog is priced with that size's price
                // rather than the item price.
                float selePrice = (SizeResult == true) ? (float)F_ORD_SIZE.GetItemSize(false).Price : cudata.price;
                double dWeight = clsUtil.str2float(cudata.qty);
                string strWeightToDisplay = dWeight.ToString();

                // An item with its own UnitCode uses the unit-code dialog, but only when no W00
                // model value is configured; otherwise the dialog gets the Weight_List selection.
                if (string.IsNullOrEmpty(cudata.UnitCode) == false && string.IsNullOrEmpty(clsConfig.codeval(clsConfig.GetMODEL("W00"))) == true)
                    fw = new F_WEIGHT(cudata.name1, selePrice, cudata.UnitCode, cudata.itemcode, strWeightToDisplay);
                else
                    fw = new F_WEIGHT(cudata.name1, selePrice, retR, cudata.itemcode, strWeightToDisplay);

                if (fw == null)
                    fw = new F_WEIGHT(cudata.name1, selePrice, retR, cudata.itemcode, strWeightToDisplay);

                using (fw)
                {
                    if (fw.ShowDialog() == DialogResult.OK)
                    {
                        // The weighed amount becomes the quantity. UnitCode is reloaded from
                        // characters 3 to 5 of ITEM.UNIT so the unit can be shown on the line.
                        cudata.qty = fw.GetResult();

                        //상품별 계량단위 표시
                        cudata.UnitCode = clsDBProcess.DBSelect("SELECT SUBSTRING(UNIT,3,3) UnitCode FROM ITEM WHERE ITEM_CODE='" + cudata.itemcode?.Replace("'", "''") + "'", true);
                    }
                    else
                        return;
                }
            }

            {
                #region 시장조사원격지원_상품이미지.
                // For weight scans, the price printed on the label wins. Without it, the price is
                // run through the "110" price format and truncated to the number of places in
                // SR104 position 2.
                WeightScannedSettings wsetting = settings as WeightScannedSettings;
                if (wsetting != null)
                {
                    if (wsetting.Price.HasValue)
                        cudata.price = (float)wsetting.Price.Value;
                    else
                        cudata.price = (float)DorteRel.Helper.Util.Truncate(clsConfig.clacformatapply_price("110", cudata.price), clsUtil.str2int32(clsConfig.codevals("SR104", 2)));
                }
                #endregion

                // A seat chosen on the form (m_seat_no above zero) is stamped onto the line.
                if (m_seat_no > 0)
                    cudata.seat_no = m_seat_no.ToString();

                /*2017.12.14 SET TYPE SIZE*/
                if (cudata.subprocess == 'X')
                {
                    // False means the size selection did not succeed, so nothing is added.
                    if (SizeResult != null && SizeResult == false)
                    {
                        F_ORD_SIZE.GetItemSize(true);
                        return;
                    }
                    else
                    {
                        if (cudata.weightchk == true)
                        {
                            // Weight lines are added directly and are never merged into an
                            // existing line.
                            row = AddRow(cudata, "X");
                            OrdMainHelper.CalcPrice(row, settings);
                            isAdded = true;
                        }
                        else
                        {
                            // A quantity left null by earlier steps defaults to the preset
                            // quantity, else 1.
                            if (cudata.qty == null)
                            {
                                if (m_preselqty != 0) cudata.qty = m_preselqty.ToString();
                                else cudata.qty = "1";
                            }

                            // A positive result means the quantity should go onto a line already
                            // in the order. SumQtyProcess handles that and the method returns,
                            // skipping the restore, stock update and display steps below.
                            var SumQtyIncludeAlreadyOrderedQty = CheckIfSumQty(cudata);
                            if (SumQtyIncludeAlreadyOrderedQty > 0)
                            {
                                SumQtyProcess(b, cudata, SumQtyIncludeAlreadyOrderedQty);
                                return;
                            }
                            row = AddRow(cudata, "X");
                            OrdMainHelper.CalcPrice(row, settings);
                            isAdded = true;
                        }

                        // For a sized item the size child rows go under the new row, and the row
                        // is repriced afterwards so the size affects the total.
                        if (SizeResult != null && SizeResult == true)
                        {
                            AddChilds(row.Node, null, cudata.subprocess, row, cudata.tag);
                            OrdMainHelper.CalcPrice(row, settings);
                            isAdded = true;
                        }
                    }
                }
                else if (cudata.subprocess == 'S')
                {
                    #region SubMenu
                    // rgroup maps submenu level to a list of SUBITEMINFO. AddChilds turns these
                    // into child rows.
                    SortedList rgroup = new SortedList();

                    string sqry = "select dbo.F_SUBMENUCOUNT('" + cudata.itemcode?.Replace("'", "''") + "')";

                    string tmpm_strorderType = "";

                    ArrayList ssqq = new ArrayList();
                    bool ret = false;
                    // A count of "0" from F_SUBMENUCOUNT selects the single-level path, which
                    // fills rgroup from F_SUBMENU without a dialog. Any other count opens
                    // F_ORD_SET_N, which fills rgroup through ref.
                    if (cGlobal.GetDBManager("ORDER").SelectQuery(sqry) == "0")
                    {
                        #region 1레벨 하위 매칭
                        // The process name maps to a one-letter order type for F_SUBMENU. Other
                        // processes pass an empty string.
                        switch (m_strProcess)
                        {
                            case "DINEIN":
                                tmpm_strorderType = "D";
                                break;
                            case "TAKEOUT":
                                tmpm_strorderType = "T";
                                break;
                            case "DRIVETHRU":
                                tmpm_strorderType = "C";
                                break;
                            case "DELIVERY":
                                tmpm_strorderType = "R";
                                break;
                        }

                        StringBuilder s = new StringBuilder();
                        s.AppendLine("select A.SUBMENU_LEVEL, ITEM.NAME1, A.PRICE, ITEM.SUBPROCESS,ITEM.ITEM_CODE, A.DefaultQty, A.SizeCode");
                        s.AppendLine("from F_SUBMENU('" + cudata.itemcode?.Replace("'", "''") + "', '" + tmpm_strorderType + "', " + Util.GetValueOrNULL(ServiceProviderCode, false) + ") as A");
                        s.AppendLine("join ITEM on A.SUBMENU_CODE = ITEM.ITEM_CODE");
                        DataTable smdt = new DataTable();

                        if (cGlobal.GetDBManager("ORDER").SelectQuery(s.ToString(), smdt))
                        {
                            foreach (DataRow dr in smdt.Rows)
                            {
                                List<SUBITEMINFO> item = new List<SUBITEMINFO>();
                                // Each row becomes a one-item list. Its name includes the size
                                // from SizeCode, and its quantity comes from DefaultQty.
                                item.Add(new SUBITEMINFO { subgrpidx = clsUtil.str2int32(dr[0]), name1 = ItemRepository.GetItemeNameWithSize(dr["ITEM_CODE"].ToString(), dr["SizeCode"].ToString()), price = dr[2].ToString(), subprocess = dr[3].ToString(), itemcode = dr[4].ToString(), qty = clsUtil.str2int32(dr["DefaultQty"]) });
                                // The level is the key, and SortedList.Add throws on a repeated
                                // key, so each submenu level must appear once in the result.
                                rgroup.Add(clsUtil.str2int32(dr[0]), item);
                            }
                            ret = true;
                        }
                        smdt.Dispose();
                        #endregion
                    }
                    else
                    {
                        #region 2레벨 이상 매칭
                        using (F_ORD_SET_N f = new F_ORD_SET_N(cudata.itemcode, m_strProcess, cudata.name1, ref rgroup, m_strPosMenuLangNumber))
                        {
                            f.SetServiceProvider(ServiceProviderCode);
                            DialogResult dr = f.ShowDialog();
                            if (dr == DialogResult.OK)
                            {
                                ret = true;
                            }
                        }
                        #endregion
                    }

                    #region COMMON PROCESS
                    // ret is false when the query failed or the set dialog was cancelled. Then no
                    // row is added, but the subtotal and scrolling steps at the end still run.
                    if (ret)
                    {
                        if (cudata.weightchk == false)
                        {
                            if (cudata.qty == null)
                            {
                                if (m_preselqty != 0) cudata.qty = m_preselqty.ToString();
                                else cudata.qty = "1";
                            }
                        }

                        row = AddRow(cudata, cudata.subprocess.ToString());

                        // The set's sub-items are added as children of the set row, and the whole
                        // row is priced after they are attached.
                        AddChilds(row.Node, rgroup, cudata.subprocess, null, cudata.tag);
                        isAdded = true;
                        OrdMainHelper.CalcPrice(row, settings);
                    }
                    #endregion

                    #endregion
                }
                else if (cudata.subprocess == 'M')
                {
                    #region Modifier
                    SortedList group = new SortedList();
                    F_ORD_MODI2_N f = null;
                    DialogResult dr = System.Windows.Forms.DialogResult.None;

                    if (cudata.weightchk == false)
                    {
                        if (cudata.qty == null)
                        {
                            if (m_preselqty != 0) cudata.qty = m_preselqty.ToString();
                            else cudata.qty = "1";
                        }
                    }

                    // As in the 'X' branch, a failed size selection aborts. This is checked after
                    // the default quantity is set, but before the merge check.
                    if (SizeResult != null && SizeResult == false)
                    {
                        F_ORD_SIZE.GetItemSize(true);
                        return;
                    }
                    else
                    {
                        if (cudata.weightchk == false)
                        {
                            var SumQtyIncludeAlreadyOrderedQty = CheckIfSumQty(cudata);
                            if (SumQtyIncludeAlreadyOrderedQty > 0)
                            {
                                SumQtyProcess(b, cudata, SumQtyIncludeAlreadyOrderedQty);
                                return;
                            }
                        }
                    }


                    #region ITEM MODIFIER TYPE 0:OPTIONAL, 1:MULTIPLE
                    // The modifier dialog appears only when CF149 position 9 is "1". Otherwise dr
                    // stays None, and the row is added with no modifier children.
                    if (clsConfig.codevals("CF149", 9) == "1")
                    {
                        if (string.IsNullOrEmpty(cudata.tm_code))
                        {
                            f = new F_ORD_MODI2_N(m_strProcess, cudata.itemcode, ref group, m_strPosMenuLangNumber);
                        }
                        else
                        {
                            // Items with a tm_code load their modifiers for the current size
                            // selection, if any, so modifiers can depend on the size.
                            ItemSize sel_size = F_ORD_SIZE.GetItemSize(false);
                            f = new F_ORD_MODI2_N(m_strProcess, cudata.itemcode, cudata.subprocess.ToString(), cudata.tm_code, ref group, m_strPosMenuLangNumber, sel_size?.SizeCode);
                        }
                        f.SetServiceProvider(ServiceProviderCode);
                        dr = f.ShowDialog();
                        // Cancelling the modifier dialog calls GetItemSize(true) and aborts before
                        // any row is added.
                        if (dr != DialogResult.OK)
                        {
                            F_ORD_SIZE.GetItemSize(true);
                            return;
                        }
                    }
                    #endregion

                    // The modifier item itself is added as an 'X' row, and the modifiers become
                    // its children below.
                    Row tmprow = AddRow(cudata, "X");
                    OrdMainHelper.CalcPrice(tmprow, settings);
                    row = tmprow;

                    if (SizeResult != null && SizeResult == true)
                    {
                        AddChilds(row.Node, null, cudata.subprocess, row, cudata.tag);
                        OrdMainHelper.CalcPrice(row, settings);
                    }

                    /* UI FORM Close() 시점에는 Form Resource Loss 문제로 Using 이후 .Dispose() Generator 호출 2017.12.17*/
                    if (dr == DialogResult.OK)
                    {
                        // The dialog is disposed by hand here instead of by a using block. The
                        // existing comment above gives the reason.
                        f.Dispose();
                        AddChilds(tmprow.Node, group, cudata.subprocess, null, cudata.tag);
                        OrdMainHelper.CalcPrice(tmprow, settings);
                    }
                    isAdded = true;

                    #endregion
                }


                #region VALUE RESTORE
                // Writes back the values saved at entry, so per-line changes (free, half price,
                // staff meal, combo choice) do not carry over into cudata.
                if (isAdded)
                {
                    cudata.price = js_price;
                    cudata.tax1chk = js_t1;
                    cudata.tax2chk = js_t2;
                    cudata.tax3chk = js_t3;
                    cudata.tag = js_tag;
                    cudata.tm_code = js_tmcode;
                    cudata.subprocess = js_sub;

                    QtyChanged = true;
                    // For a sized item, the sold quantity is the size's QtyConsume; otherwise it
                    // is the line quantity. Example: qty "2" reports 2.
                    double soldquantity = (SizeResult == true) ? F_ORD_SIZE.GetItemSize(true).QtyConsume : clsUtil.str2float(cudata.qty);
                    UpdateItemQty(b, cudata, soldquantity);

                    m_lastitemcode = cudata.itemcode;
                    m_lastname = cudata.name1;
                    // The preset quantity is used for one item only.
                    m_preselqty = 0;

                    // Quantity mode is switched off by restoring the BL302 button image, but only
                    // if that control is found.
                    if (isQty)
                    {
                        Control temp = GetFunctionControl("BL302");
                        if (temp != null)
                        {
                            PBBImgButton bt = temp as PBBImgButton;
                            bt.BackgroundImage = OrderResource._05_order_btn_bg02_off;
                            isQty = false;
                            m_preselqty = 0;
                        }
                    }

                    // Totals are recomputed first because the bar tab check and both displays read
                    // txtAMTDue and the other total fields.
                    ReCalcOrderValue();

                    #region BarTab 등록 시
                    /* 주문금액이 사전승인금액보다 클 시 해당 주문 Row를 Remove 하고 Alert. */
                    if (m_bIsFromBartab)
                    {
                        // The check applies only when a pre-authorized amount above zero exists
                        // and an amount due is shown. A line that pushes the due amount past it is
                        // removed again, totals are recalculated and the method returns.
                        if (!string.IsNullOrEmpty(txtAMTDue.Text) && m_dTPay_Amt > 0 && clsUtil.str2float(txtAMTDue.Text.Trim()) > m_dTPay_Amt)
                        {
                            row.Node.RemoveNode();
                            ReCalcOrderValue();
                            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), "Pre-Auth Balance Over"))
                            {
                                f.ShowDialog();
                            }
                            return;
                        }
                        else
                        {
                            // Shows remaining over total pre-auth. For example, 100 pre-authorized
                            // with 35 due shows "65/100" in m_strformat.
                            lblTPay.Text = string.Format("{0}/{1}", (m_dTPay_Amt - clsUtil.str2float(txtAMTDue.Text)).ToString(m_strformat), m_dTPay_Amt.ToString(m_strformat));
                        }
                    }

                    #endregion

                    // The tax handler is called directly with null arguments so that it runs on
                    // the new totals.
                    txtTax_TextChanged(null, null);

                    #region CDP Write Data
                    // Delivery orders skip the customer display.
                    if (m_strProcess != "DELIVERY")
                    {
                        string byCount = cudata.name1;

                        // Equal character and byte counts under Encoding.Default mean the name is
                        // single-byte text. The name is then shown with the line total; otherwise
                        // the name is left out, and quantity, quantity times price and the order
                        // total are shown.
                        if (byCount.Length == Encoding.Default.GetBytes(byCount).Length)
                        {
                            // gh4 is the row's total price as computed by
                            // OrdMainHelper.itemTPrice.
                            double gh4 = OrdMainHelper.itemTPrice(row);
                            //CDP Weight Symbol
                            if (cudata.weightchk == true)
                                Program.clsOrdCommon.WriteCDP(byCount, "", cudata.qty + " " + clsConfig.codeval(clsConfig.codevals("CF118", 5)), gh4.ToString(m_strformat));
                            else
                                Program.clsOrdCommon.WriteCDP(byCount, "", cudata.qty, gh4.ToString(m_strformat));
                        }
                        else
                        {
                            //CDP Weight Symbol
                            if (cudata.weightchk == true)
                                Program.clsOrdCommon.WriteCDP(cudata.qty + " " + clsConfig.codeval(clsConfig.codevals("CF118", 5)),
                                (clsUtil.str2float(cmm.FN_strMulti(cudata.price.ToString(), cudata.qty))).ToString(m_strformat), "TOTAL : ", txtAMTDue.Text);
                            else
                            {
                                // FN_strMulti multiplies the price and quantity strings; for
                                // example, price 2.5 with qty "2" shows 5 in m_strformat.
                                Program.clsOrdCommon.WriteCDP(cudata.qty,
                                (clsUtil.str2float(cmm.FN_strMulti(cudata.price.ToString(), cudata.qty))).ToString(m_strformat), "TOTAL : ", txtAMTDue.Text);
                            }
                        }
                    }
                    #endregion

                    #region Dual Display

                    // The dual display is updated only when C01 position 4 is empty or "0", a dual
                    // form exists and the order did not come from delivery.
                    if (string.IsNullOrEmpty(clsConfig.GetValue("C01", 4)) || clsConfig.GetValue("C01", 4) == "0")
                    {
                        if (F_MAIN_N.fdual != null && !m_bFromDelivery)
                        {
                            F_MAIN_N.fdual.StopClearTimer();

                            F_MAIN_N.fdual.ShowHalfMedia();
                            F_MAIN_N.fdual.SetIteminfo(this.grdDatas);
                            F_MAIN_N.fdual.SetInfo(clsUtil.str2float(txtAMTDue.Text),  //합계(고객부담금)
                                                    m_dPrepayed,     //선결제금
                                                    0,  //선불제
                                                    clsUtil.str2float(lblCODEDC.Text)+clsUtil.str2float(lblCashDC.Text), //할인
                                                    clsUtil.str2float(txtSurcharge.Text),  //Surcharge
                                                    clsUtil.str2float(txtDeliveryCharge.Text),   //배달비
                                                    clsUtil.str2float(lblCODEDC.Text), //COD배달비
                                                    m_dTipAMT, //팁
                                                    clsUtil.str2float(txtAMOUNT.Text),//매출금액
                                                    clsUtil.str2float(txtTax.Text) //세금
                                                    );
                            // Sends the added item's code to showMenuItem after the totals have
                            // been pushed.
                            showMenuItem(cudata.itemcode);
                        }
                    }

                    #endregion

                    // A new dine-in order (not being edited) gets its BL309 state switched on once
                    // an item is in.
                    if (!bediting && m_strProcess == "DINEIN")
                    {
                        ChangeCheckState("BL309", true);
                    }
                }
                #endregion

                // Runs whether or not a row was added. The subtotal is taken from txtAMOUNT, and
                // the grid is scrolled so the last row is at the top.
                m_tinfo.SubTotal = clsUtil.str2float(txtAMOUNT.Text);
                grdDatas.AutoSizeRows();
                grdDatas.TopRow = grdDatas.Rows.Count - 1;
                // QtyChanged was set by the stock and restore steps and is reset here, once the
                // add is over.
                QtyChanged = false;         
                
                // After an item is added, a DiscountOnTotalBill or FixedAmount coupon is dropped and
                // totals recalculated when CouponSpecificItems returns true.
                if (m_tinfo.coupon != null)
                {
                    if (m_tinfo.coupon.couponType == CouponTypeEnum.DiscountOnTotalBill ||
                       m_tinfo.coupon.couponType == CouponTypeEnum.FixedAmount)
                    {
                        if (CouponSpecificItems(m_tinfo.coupon) == true) 
                        {
                            // Both coupon members are cleared before ReCalcOrderValue, so the
                            // totals are recomputed without the coupon's discount.
                            m_tinfo.Copoun = null;
                            m_tinfo.coupon = null;
                            ReCalcOrderValue();
                        }
                    }
                }
            }
        }
    }
}
