/*
 * Handles the item rows of the order grid for this order form. AddRow builds a top-level item row,
 * placing it under a course header for dine-in orders when course mode is on. UpdateItemsGrid
 * later re-reads base, size, submenu and modifier prices from the database and rolls them up into
 * each parent row before the order total is recalculated. SelectSize and CheckEmployeeMeal decide
 * whether an item may be added, and they change the passed ITEMDATA (price, modifier template,
 * staff meal data) through its ref parameter. The course picker, the function-bar buttons and the
 * tax box keep the form's own state and totals in step with the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using POPs.UTIL;
using DorteRel.Common;
using Models;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// Asks for a course only when dine-in, course mode config CF184 position 2 is "1", the
        /// table has an active course on the floor, and no course has been chosen yet. Otherwise
        /// ItemsCourse stays as it is, and AddRow uses it for new rows.
        /// </summary>
        private void EnsureCourseSelected()
        {
            if (m_strProcess == "DINEIN" && clsConfig.codevals("CF184", 2) == "1" && m_tinfo.IsActiveCourseOnFloor && ItemsCourse == null)
            {
                using (F_COURSE cOURSE = new(F_COURSE.OpenType.CurrentlyOrdering | F_COURSE.OpenType.AllowFire))
                {
                    // The dialog gets the order grid and the table, sale date and check number, so
                    // it can work against the current check.
                    cOURSE.SetGrid(this.grdDatas);
                    cOURSE.SetCheck(this.m_tinfo.tablecode, this.m_tinfo.saledate, this.m_tinfo.check_num);
                    cOURSE.ShowDialog();
                    // Assigned however the dialog was closed, so ItemsCourse takes whatever
                    // SelectedCourse holds afterwards.
                    this.ItemsCourse = cOURSE.SelectedCourse;
                }
            }
        }

        /// <summary>
        /// Decides whether a staff meal item may be added, and may change Item.price and
        /// Item.staffMeal through the ref parameter. A non-zero OrderedQty means an existing grid
        /// row is being edited. The meal type ("Price" or "Items") sets the pricing rule, and a
        /// separate quota check can override that result.
        /// </summary>
        private bool CheckEmployeeMeal(string EmployeeCode, ref ITEMDATA Item, double OrderedQty = 0)
        {
            var allow = false;

            var mealType = PME_Common.GetStaffMealType(EmployeeCode);
            if (string.IsNullOrEmpty(mealType))
            {
                allow = false;
            }

            // The quota is the employee's allowed meal count minus meals already processed since
            // the opening time, minus staff meal quantities already on the grid for the same
            // employee.
            var allowedMeals = PME_Common.GetAllowedMealsCount(EmployeeCode);
            var dayMeals = clsUtil.str2int32(clsDBProcess.DBSelect($"EXEC StaffMealsProcessed '{EmployeeCode?.Replace("'", "''")}','{DorteRel.Helper.Util.GetOpenningTime()}'", true));

            double additiveOrderQty = 0;

            // Row 0 is left out, as it is in every grid query in this file. Only rows whose
            // StaffMeal belongs to this employee add their QTY.
            if (OrderedQty == 0)
            {
                additiveOrderQty = this.grdDatas.Rows.OfType<Row>().Where(m => m.Index != 0 && m["StaffMeal"] != null && ((Models.StaffMeal)m["StaffMeal"]).EmpCode == EmployeeCode).Sum(m => clsUtil.str2float(m["QTY"]?.ToString(), false)) + OrderedQty; //Not editing
            }
            else
            {
                // When editing, the currently selected grid row is left out of the sum and
                // OrderedQty is added in its place, so the row's old quantity is not counted
                // twice.
                additiveOrderQty = this.grdDatas.Rows.OfType<Row>().Where(m => m.Index != 0 && m.Index != this.grdDatas.Row && m["StaffMeal"] != null && ((Models.StaffMeal)m["StaffMeal"]).EmpCode == EmployeeCode).Sum(m => clsUtil.str2float(m["QTY"]?.ToString(), false)) + OrderedQty; //editing or changing existing item QTY from service provider K->D
            }

            // Example: allowed 3, processed today 1, grid sum 1 gives ordered 2 and remaining 1.
            // An item with qty 2 then goes to the authorization check below.
            var orderedItemsCount = dayMeals + additiveOrderQty;
            var remainingMeals = allowedMeals - (orderedItemsCount);

            switch (mealType)
            {
                // Price type: an item priced at or below the employee's per-meal allowance becomes
                // free. A dearer item can be charged only for the difference over the allowance.
                case "Price":
                    var pricePerMeal = PME_Common.GetStaffMealPrice(EmployeeCode);
                    if (Item.price <= clsUtil.str2float(pricePerMeal, false))
                    {
                        Item.price = 0;
                        allow = true;
                    }
                    else
                    {
                        // Example: allowance 8 and item price 10 give an additive cost of 2,
                        // formatted with PriceFormat. That text is parsed back into Item.price if
                        // the user accepts.
                        var additiveCost = (Item.price - clsUtil.str2float(pricePerMeal, false)).ToString(PME_Common.PriceFormat);
                        using F_BAS_MESSAGE oMsg1 = new(clsConfig.getmsg("2148"), string.Format(clsConfig.getmsg("6299"), clsUtil.str2float(pricePerMeal, false).ToString(PME_Common.PriceFormat), additiveCost), MsgBtn.YESNO);
                        if (oMsg1.ShowDialog() == DialogResult.OK)
                        {
                            Item.price = float.Parse(additiveCost);
                            allow = true;
                        }
                        else
                        {
                            allow = false;
                        }
                    }
                    break;

                // Items type: the item becomes free and allowed only if its code is in the
                // employee's staff meal item list. Otherwise allow stays false.
                case "Items":
                    var dt = PME_Common.GetStaffMealItems(EmployeeCode);
                    var ItemCode = Item.itemcode;
                    if (dt.Rows.OfType<DataRow>().Any(m => m["ITEM_CODE"].ToString() == ItemCode))
                    {
                        Item.price = 0;
                        allow = true;
                    }
                    break;

                // An unknown or empty meal type leaves allow false, unless the quota override
                // below sets it.
                default:
                    break;
            }

            // Exceeding the remaining quota needs security role 113. A non-empty result from the
            // role check is recorded as AuthorizedBy, and it forces allow to true whatever the
            // meal type decided. An empty result forces allow to false.
            if (clsUtil.str2float(Item.qty, false) > remainingMeals)
            {
                //Not allowed to add item due dayly meals exceeding
                var auth = CLS_COMMON.CheckSecurityRole(113);
                if (string.IsNullOrEmpty(auth))
                {
                    allow = false;
                }
                else
                {
                    // staffMeal is set here only. Within the quota, Item.staffMeal keeps whatever
                    // the caller set.
                    Item.staffMeal = new StaffMeal()
                    {
                        EmpCode = EmployeeCode,
                        AuthorizedBy = auth
                    };

                    allow = true;
                }
            }

            return allow;
        }
        /// <summary>
        /// Returns null when the item has no sizes, so callers can tell "no size step" apart from a
        /// refusal (false) or an accepted size (true). Any chosen modifier template is written into
        /// cudata.
        /// </summary>
        private bool? SelectSize(ref ITEMDATA cudata, Models.ItemSize sizeObj)
        {
            if (!cudata.hasSizes)
            {
                return null;
            }

            using (F_ORD_SIZE frm = new(m_strProcess, cudata.itemcode, isFree, m_strPosMenuLangNumber))
            {
                frm.SetServiceProvider(ServiceProviderCode);
                bool hasValue = false;
                // With no preset size the user picks one in the dialog. A preset size is stored
                // through the static F_ORD_SIZE setter so that GetItemSize below reads it the same
                // way.
                if (sizeObj == null)
                {
                    hasValue = frm.ShowDialog() == DialogResult.OK;
                }
                else
                {
                    F_ORD_SIZE.SetItemSize(sizeObj);
                    hasValue = true;
                }

                if (hasValue)
                {
                    var selectedSize = F_ORD_SIZE.GetItemSize(false);

                    // A size that carries a modifier template switches the item to modifier
                    // subprocessing ('M') using that template.
                    if (!string.IsNullOrEmpty(selectedSize.ModifierTemplate))
                    {
                        cudata.tm_code = selectedSize.ModifierTemplate;
                        cudata.subprocess = 'M';
                    }
                    // Picking a size clears free mode and unchecks the BL323 function button, so
                    // only the next size pick after free mode is set is affected.
                    if (isFree)
                    {
                        isFree = false;
                        ChangeCheckState("BL323", false);
                    }

                    // Staff meal items (tag "SM") are checked only when config CF146 position 14
                    // is "1". With that check off they are always accepted.
                    if (cudata.tag?.ToString().Equals("SM", StringComparison.OrdinalIgnoreCase) ?? false)
                    {
                        bool allowAdd = true;
                        if (clsConfig.codevals("CF146", 14).ToString() == "1")
                        {
                            //Staff meal control
                            var MealType = PME_Common.GetStaffMealType(cudata.staffMeal?.EmpCode);

                            // The employee code comes from cudata.staffMeal, so that must be set
                            // before this call. An empty meal type shows message 7670 and refuses
                            // the item.
                            if (string.IsNullOrWhiteSpace(MealType))
                            {
                                PME_Common.ShowMessageDialog(7670);
                                return false;
                            }
                            else if (MealType.Equals("Items", StringComparison.OrdinalIgnoreCase))
                            {
                                // Items-type staff meals also need the chosen size to be allowed
                                // for that item and employee. Price-type meals pass here.
                                allowAdd = PME_Common.StaffMealSizeAllowed(cudata.staffMeal?.EmpCode, cudata.itemcode, selectedSize.SizeCode);
                                if (!allowAdd)
                                {
                                    PME_Common.ShowMessageDialog(6298);
                                }
                            }
                        }

                        return allowAdd;
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Re-prices every size-less node row that has a SUBPROCESS from the database, then
        /// recalculates the LNO 0 rows and the order total. The work is skipped when the grid holds
        /// only row 0, or when nothing is being edited and nothing has changed. Any exception is
        /// logged and not rethrown, so a partly updated grid can remain.
        /// </summary>
        private void UpdateItemsGrid()
        {
            try
            {
                if (this.grdDatas.Rows.Count == 1)
                {
                    return;
                }
                if (!bediting && !this.HasChanges)
                {
                    return;
                }
                foreach (Row row in this.grdDatas.Rows)
                {
                    if (!row.IsNode) continue;
                    // Rows with their own SizeCode are not re-priced here. For a row without one,
                    // its children are searched for a size, and the last child whose user data
                    // holds SizeData wins.
                    if (string.IsNullOrWhiteSpace(row["SizeCode"]?.ToString()))
                    {
                        Models.ItemSize itemSize = null;
                        if (row.Node != null && row.Node.Children > 0)
                        {
                            //Find size if attached
                            ArrayList childColl = new();
                            this.grdDatas.GetChild(row.Node, false, childColl);
                            foreach (Node childNd in childColl)
                            {
                                if (!string.IsNullOrEmpty(childNd.Row["SizeCode"]?.ToString()) && childNd.Key != null)
                                {
                                    // A child whose Key is not a Grd_UserData is skipped silently,
                                    // so one odd child does not stop the search.
                                    try
                                    {
                                        Grd_UserData ud = (Grd_UserData)childNd.Key;
                                        if (ud.SizeData != null)
                                        {
                                            itemSize = (Models.ItemSize)ud.SizeData;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                        if (!String.IsNullOrWhiteSpace(row["SUBPROCESS"]?.ToString()))
                        {
                            double dPrice = 0;
                            // LNO "0" marks a top-level item row, as written by AddRow. Its base
                            // price comes from the loaded menu table, and a size, if one was
                            // found, replaces it with the size price from the database.
                            if (row["LNO"].ToString() == "0")
                            {
                                System.Data.DataRow dr;
                                // Takes the first matching menu row. An item code missing from
                                // M_mnuItem throws here and ends the whole update in the outer
                                // catch.
                                dr = this.M_mnuItem.Select("ITEM_CODE = '" + row["ITEM_CODE"].ToString().Replace("'", "''") + "'")[0];
                                dPrice = clsUtil.str2float(dr["PRICE"], false);
                                if (itemSize != null && itemSize.SizeCode != null)
                                {
                                    dPrice = clsUtil.str2float(clsDBProcess.DBSelect("SELECT dbo.F_GET_SizePRICE('" + m_strProcess + "','" + row["ITEM_CODE"].ToString().Replace("'", "''") + "','" + itemSize.SizeCode.Replace("'", "''") + "', " + DorteRel.Helper.Util.GetValueOrNULL(this.ServiceProviderCode, false) + ")", true), false);
                                    // The size price is written back into the child's size object,
                                    // so later reads of that object see the refreshed price.
                                    itemSize.Price = dPrice;
                                }
                                // Builds the same unit label as AddRow. Unit 101 shows "/ pc",
                                // another unit shows its configured NAME, and weighed items use
                                // the CF118 position 5 unit.
                                if (!String.IsNullOrWhiteSpace(dr["UnitCode"].ToString()))
                                {
                                    string unitCode = dr["UnitCode"].ToString();
                                    switch (unitCode)
                                    {
                                        case "101":
                                            row["ORGPRICED"] = "@ " + dPrice.ToString(m_strformat) + " / pc";
                                            break;
                                        default:
                                            row["ORGPRICED"] = "@ " + dPrice.ToString(m_strformat) +
                                                " / " + clsConfig.codevals("UN" + dr["UnitCode"].ToString(), "NAME");
                                            break;
                                    }
                                }
                                else if (dr["WEIGHTCHK"].ToString() == "1" && !string.IsNullOrEmpty(clsConfig.codeval(clsConfig.codevals("CF118", 5))))
                                {
                                    row["ORGPRICED"] = "@ " + dPrice.ToString(m_strformat) + " / " + clsConfig.codeval(clsConfig.codevals("CF118", 5));
                                }
                                else
                                {
                                    row["ORGPRICED"] = "@ " + dPrice.ToString(m_strformat) + " / pc";
                                }
                                // SPRICE is reset to 0 here and then built up by this row's
                                // submenu rows. If a submenu row were visited before its LNO 0
                                // row, its addition would be lost by this reset.
                                row["SPRICE"] = 0;
                            }
                            else
                            {
                                // Submenu rows (LNO other than "0") are priced from F_SUBMENU for
                                // their parent item, filtered by submenu code and level.
                                dPrice = clsUtil.str2float(clsDBProcess.DBSelect("SELECT PRICE FROM F_SUBMENU('" + row["PITEM_CODE"].ToString().Replace("'", "''") + "', '" + m_strProcess + "', " + DorteRel.Helper.Util.GetValueOrNULL(this.ServiceProviderCode, false) + ") WHERE SUBMENU_CODE='" + row["ITEM_CODE"].ToString().Replace("'", "''") + "' AND SUBMENU_LEVEL='" + row["LNO"].ToString().Replace("'", "''") + "'", true), false);
                                row["PRICE"] = dPrice;
                                // The parent is the first row in grid order with the same SNO. The
                                // submenu price is added to its SPRICE, so the parent holds the
                                // sum of its submenu prices.
                                Row parntRow
                                    = this.grdDatas.Rows.OfType<Row>()
                                        .Where(m => m["SNO"].ToString() == row["SNO"].ToString()).FirstOrDefault();

                                if (parntRow != null)
                                {
                                    parntRow["SPRICE"] = clsUtil.str2float(parntRow["SPRICE"], false) + dPrice;
                                }
                            }
                            // Each child node carrying ModifierData is re-priced for this item,
                            // its size and the service provider. The child's PRICE and ORGPRICE
                            // and the stored modifier price are updated, and the prices are
                            // totalled.
                            ArrayList lstChild = new();
                            this.grdDatas.GetChild(row.Node, false, lstChild);

                            if (lstChild != null && lstChild.Count > 0)
                            {
                                double modifierOverAll = 0;
                                foreach (Node nd in lstChild)
                                {
                                    if (nd.Key != null && nd.Key is Grd_UserData &&
                                        ((Grd_UserData)nd.Key).ModifierData != null)
                                    {
                                        try
                                        {
                                            Grd_UserData gud = (Grd_UserData)nd.Key;
                                            if (gud.ModifierData != null)
                                            {
                                                ADDTYPEINFO FINFO = (ADDTYPEINFO)gud.ModifierData;

                                                // An empty stored price becomes "0" first, so the
                                                // stored data never keeps a blank price.
                                                if (string.IsNullOrEmpty(FINFO.price)) FINFO.price = "0";

                                                System.Text.StringBuilder getprice = new System.Text.StringBuilder();
                                                getprice.AppendLine(
                                                    "SELECT dbo.F_GetModifierPrice('" + FINFO.modifier_hcode?.Replace("'", "''") + "' , '" + FINFO.modifier_ecode?.Replace("'", "''") + "', '" + FINFO.addtypecode?.Replace("'", "''") +
                                                    "', '" + row["ITEM_CODE"].ToString().Replace("'", "''") + "', '" + m_strProcess + "', " + DorteRel.Helper.Util.GetValueOrNULL(itemSize?.SizeCode, false) + ", " + DorteRel.Helper.Util.GetValueOrNULL(this.ServiceProviderCode, false) + ")");

                                                double modifierPrice = clsUtil.str2float(clsDBProcess.DBSelect(getprice.ToString(), true), false);
                                                nd.Row["PRICE"] = modifierPrice;
                                                nd.Row["ORGPRICE"] = clsUtil.str2float(modifierPrice, false).ToString(m_strformat);
                                                FINFO.price = modifierPrice.ToString();
                                                gud.ModifierData = FINFO;
                                                // The changed user data is assigned back to the
                                                // node's Key, so the refreshed price stays with the
                                                // node.
                                                nd.Key = gud;
                                                modifierOverAll += modifierPrice;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                // The modifier total goes to the first row with the same SNO. If
                                // that row is this row, the total replaces MPRICE. If it is an
                                // earlier row, the total is added to its MPRICE.
                                if (row["SNO"].ToString() != "0")
                                {
                                    Row parntRow
                                   = this.grdDatas.Rows.OfType<Row>()
                                       .Where(m => m["SNO"].ToString() == row["SNO"].ToString()).FirstOrDefault();

                                    if (parntRow != null)
                                    {
                                        // Example: a parent with MPRICE 1.50 and a sub-row whose
                                        // modifiers total 0.75 ends with MPRICE 2.25.
                                        parntRow["MPRICE"] = parntRow == row ? modifierOverAll : clsUtil.str2float(parntRow["MPRICE"], false) + modifierOverAll;
                                    }
                                }
                                else
                                {
                                    row["MPRICE"] = modifierOverAll;
                                }
                            }
                            // For a submenu row this sets ORGPRICE to the submenu price. For an
                            // LNO 0 row it sets ORGPRICE to the base or size price.
                            row["ORGPRICE"] = dPrice.ToString(m_strformat);
                        }
                    }
                }

                // Only top-level rows with a SUBPROCESS are recalculated, after all child prices
                // are in place. ReCalcOrderValue then refreshes the order totals.
                List<Row> rws = this.grdDatas.Rows.OfType<Row>().Where(m => m.Index != 0 && m["LNO"]?.ToString() == "0" && !string.IsNullOrWhiteSpace(m["SUBPROCESS"]?.ToString())).ToList();
                foreach (var rw in rws)
                {
                    OrdMainHelper.CalcPrice(rw, null);
                }
                ReCalcOrderValue();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Updating Order Prices", Log4NetLogger.LogType.Error, ex);
            }
        }
        /// <summary>
        /// Sets the checked state of the first function-bar image button whose Tag matches code,
        /// then stops. If no button matches, nothing happens.
        /// </summary>
        private void ChangeCheckState(string code, bool isChecked)
        {
            foreach (Control cont in this.tlpFunction.Controls)
            {
                if (cont is RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton && cont.Tag.ToString() == code)
                {
                    RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton lbl = (cont as RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton);
                    lbl.Checked = isChecked;
                    return;
                }
            }
        }
        /// <summary>
        /// Same lookup as ChangeCheckState, but it shows or hides the first matching button
        /// instead.
        /// </summary>
        private void ChangeVisibleState(string code, bool isShow)
        {
            foreach (Control cont in tlpFunction.Controls)
            {
                if (cont is RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton && cont.Tag.ToString() == code)
                {
                    RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton lbl = (cont as RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton);
                    lbl.Visible = isShow;
                    return;
                }
            }
        }
        private void txtTax_TextChanged(object sender, EventArgs e)
        {
            // Refreshes the amount due from the last calculation result, and the discount info,
            // only when both the tax and amount boxes have text.
            if (this.txtTax.Text != "" && this.txtAMOUNT.Text != "")
            {
                this.txtAMTDue.setvalue(_calcRes.TotalAmount);
                this.UpdateDiscInfo();
            }
        }

        /// <summary>
        /// Adds a top-level item row (LEVEL 0, LNO "0") with the next SNO and fills it from indata.
        /// The row keeps indata as Grd_UserData.Data, which later code reads back through the row's
        /// UserData.
        /// </summary>
        C1.Win.C1FlexGrid.Row AddRow(ITEMDATA indata, string itemType = "X")
        {
            int nNO = OrdMainHelper.GetNextSNO(this.grdDatas);

            int? courseRow = null;
            // In dine-in course mode the row is placed under a course header. Categories that
            // cannot take a course go under the header for no course, and other items go under the
            // header for ItemsCourse, which is created if missing.
            if (m_strProcess == "DINEIN" && clsConfig.codevals("CF184", 2) == "1")
            {
                if (indata.CATEGORY_COURSE_UNASSIGNABLE)
                {
                    courseRow = OrdMainHelper.GetOrAddCourseHeaderRowIndex(this.grdDatas, null);
                }
                else
                {
                    courseRow = OrdMainHelper.GetOrAddCourseHeaderRowIndex(this.grdDatas, ItemsCourse);
                }
            }

            C1.Win.C1FlexGrid.Row rw = courseRow.HasValue
                ? grdDatas.AddItem(indata.groupcode, courseRow.Value)
                : this.grdDatas.AddItem(indata.groupcode);
            if (indata.IsPromotion)
            {
                rw.Style = this.grdDatas.Styles["Promotion"];
            }
            rw["ITEM_CODE"] = indata.itemcode;
            rw["PITEM_CODE"] = indata.itemcode;
            rw["CategoryName"] = GetCheckedMenuGroupText();

            // Item type "S" shows the combo price, and any other type shows the item price. Both
            // are formatted with m_strformat.
            string sOrgPrice = itemType == "S" ? indata.ComboPrice.ToString(m_strformat) : indata.price.ToString(m_strformat);
            // Unit items format QTY with their unit's format. Unit 101 is labelled per piece, and
            // other units show the unit's configured NAME. For example, a price of 12.5 with
            // format "0.00" and a unit named "kg" gives "@ 12.50 / kg".
            if (!string.IsNullOrWhiteSpace(indata.UnitCode))
            {
                rw["QTY"] = clsUtil.str2float(indata.qty, false).ToString(DorteRel.Helper.Util.GetUnitFormat(indata.UnitCode));

                string unitcode = indata.UnitCode;
                switch (unitcode)
                {
                    case "101":
                        rw["ORGPRICED"] = "@ " + sOrgPrice + " / pc";
                        break;
                    default:
                        rw["ORGPRICED"] = "@ " + sOrgPrice +
                            " / " + clsConfig.codevals("UN" + indata.UnitCode, "NAME");
                        break;
                }
            }
            else if (indata.weightchk && !string.IsNullOrEmpty(clsConfig.codeval(clsConfig.codevals("CF118", 5))))
            {
                rw["QTY"] = indata.qty + " " + clsConfig.codeval(clsConfig.codevals("CF118", 5));
                rw["ORGPRICED"] = "@ " + sOrgPrice + " / " + clsConfig.codeval(clsConfig.codevals("CF118", 5));
            }
            else
            {
                rw["QTY"] = indata.qty;
                rw["ORGPRICED"] = "@ " + sOrgPrice + " / pc";
            }
            rw["SUBPROCESS"] = indata.subprocess;
            // Language "1" uses name1. Any other language uses name2, and falls back to name1 when
            // name2 is empty.
            if (m_strPosMenuLangNumber == "1")
            {
                rw["NAME1"] = indata.name1;
            }
            else
            {
                if (indata.name2 == "")
                    rw["NAME1"] = indata.name1;
                else
                    rw["NAME1"] = indata.name2;
            }
            // A seat number is stored in its own column and also shown on a second line of the
            // name.
            if (!string.IsNullOrEmpty(indata.seat_no) && indata.seat_no.Trim().Length > 0)
            {
                rw["SEAT_NO"] = indata.seat_no;
                rw["NAME1"] = rw["NAME1"]?.ToString() + "\n" + clsConfig.getmsg("2451") + " #: " + indata.seat_no;
            }
            rw["ORGPRICE"] = sOrgPrice;
            rw["DISCOUNTCHK"] = indata.discountchk ? "1" : "";
            rw["TAX1CHK"] = indata.tax1chk;
            rw["TAX2CHK"] = indata.tax2chk;
            rw["TAX3CHK"] = indata.tax3chk;
            rw["LEVEL"] = "0";
            // SNO ties this row to its sub-rows. UpdateItemsGrid finds the parent by matching SNO.
            rw["SNO"] = nNO;
            rw["LNO"] = "0";
            rw["DD"] = "";
            rw["TM_CODE"] = indata.tm_code;
            rw["I_TM_CODE"] = indata.tm_code;
            rw.IsNode = true;

            rw["IsPromotion"] = indata.IsPromotion;
            rw["BuyCount"] = indata.BuyCount;
            rw["FreeCount"] = indata.FreeCount;
            rw["PromType"] = indata.PromType;
            rw["StaffMeal"] = indata.staffMeal;
            rw["MinPrice"] = indata.MinimumPrice;
            // Combo rows keep the combo original price, and other rows keep the item's original
            // price.
            rw["OriginalPrice"] = itemType == "S" ? indata.ComboOriginalPrice : indata.OriginalPrice;
            rw["PrintOriginalPrice"] = indata.PrintOriginalPrice;
            rw["ItemEventType"] = indata.ItemEventType;
            rw["ItemEventAmount"] = indata.ItemEventAmount;
            rw["EventLinkID"] = indata.EventLinkID;
            rw["TaxId"] = indata.TaxId;
            rw["TaxType"] = indata.TaxType;
            // Unassignable categories store no course, so they are not tied to the currently
            // selected course.
            if (indata.CATEGORY_COURSE_UNASSIGNABLE)
            {
                rw["Course"] = null;
            }
            else
            {
                rw["Course"] = this.ItemsCourse;
            }
            rw["CATEGORY_CODE"] = indata.CATEGORY_CODE;
            rw["CATEGORY_NAME"] = indata.CATEGORY_NAME;
            rw["CourseUnassignable"] = indata.CATEGORY_COURSE_UNASSIGNABLE;

            rw["UserDefinedType_CODE"] = indata.UserDefinedType_CODE;
            rw["UserDefinedType_NAME1"] = indata.UserDefinedType_NAME1;
            rw["UserDefinedType_NAME2"] = indata.UserDefinedType_NAME2;
            if (indata.subprocess == 'S')
            {
                rw["IsSoldAsCombo"] = "1";
            }
            if (indata.tag == "HP")
            {
                rw["Half"] = "1";
            }
            if (indata.weightchk)
            {
                rw["WEIGHT"] = "1";
            }
            // In case of event making the (DISCOUNTCHK) Flag false so to go to correct event handling
            if (!string.IsNullOrWhiteSpace(indata.EventLinkID))
            {
                var popesEnabled = clsConfig.codevals("CF171", 8) == "1";
                // Only when config CF171 position 8 is "1". This replaces the "1" or "" set
                // earlier with false.
                if (popesEnabled)
                    rw["DISCOUNTCHK"] = false;
            }

            rw.Node.Level = 0;
            // Level 0 marks the row as a top-level node in the grid tree.
            rw.UserData = new Grd_UserData() { Data = indata };
            return rw;
        }
    }
}
