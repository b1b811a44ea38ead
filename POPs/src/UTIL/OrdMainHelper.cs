/*
 * Loads saved checks into a point-of-sale order grid, recomputes line prices, buy-X-get-Y
 * promotions and totals on it, and turns its rows into Order objects. The grid is a tree: level-0
 * rows are order lines, and child rows carry sub-items, modifiers, sizes, the salesperson, free
 * markers, discounts and kitchen memos, with extra data kept in Grd_UserData values stored as
 * UserData. DispCheck fills the grid from the ORDER_* or SALE_* tables. CalcTotal strips the
 * display rows that have no LNO through RemoveDiscount, resets and reapplies promotions, prices
 * each line with CalcPrice, builds an Order through CreateOrderItemsFromGrid, copies the
 * OrderHelper.CalcTotal results back into the rows and redraws discount and memo rows with
 * DispDiscount. Other helpers add negative cancellation rows, keep course header rows in place,
 * and decide whether a check may be tendered or a coupon updated.
 */
namespace POPs.UTIL
{
    using global::POPs;
    using global::POPs.ORDER;
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using Models;
    using Models.CSharp;
    using Models.Enum;
    using Models.KitchenMemo;
    using POP.ETC;
    using static POPs.Program;
    using DorteRel.Common;
    using DorteRel.Helper;
    using DorteRel.Repositories;
    using NorsaBex.Helper;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    internal static class OrdMainHelper
    {
        /// <summary>
        /// Recomputes the totals of the order held in the grid and writes per-line results back
        /// into the level-0 rows. The grid is passed by ref because ProcessPromotion may add split
        /// rows to it and remove rows from it. The service-provider, no-surcharge and no-tax
        /// arguments are used as given unless the lookup below replaces them. Any exception is
        /// rethrown to the caller, and rows already updated before the failure keep their new
        /// values.
        /// </summary>
        public static CalcTotalResult CalcTotal(ref ZENMETOR.Util.POSGrid _grid, string StrProcess, TABLEINFO tABLEINFO, bool isFromOrderScreen = false, string serviceProviderCode = null, bool isNoSurcharge = false, bool isNoTax = false)
        {
            try
            {
                DataRow dataRow = null;
                // The stored header values win only when the call does not come from the order
                // screen and the table info names a saved check by both sale date and check
                // number. If no ORDER_H row is found, the arguments stay as passed.
                if (!isFromOrderScreen && !string.IsNullOrWhiteSpace(tABLEINFO.saledate) && !string.IsNullOrWhiteSpace(tABLEINFO.check_num))
                {
                    dataRow = clsDBProcess.DBSelectOneRow2($"SELECT SPROVIDER_CODE, NOSURCHARGE, NOTAX FROM ORDER_H WHERE SALEDATE = '{SqlText(tABLEINFO.saledate)}' AND CHECK_NO = '{SqlText(tABLEINFO.check_num)}'", Log: true);
                    if (dataRow != null)
                    {
                        serviceProviderCode = dataRow["SPROVIDER_CODE"].ToString().NullIfEmpty();
                        isNoSurcharge = clsUtil.str2Bool(dataRow["NOSURCHARGE"].ToString());
                        isNoTax = clsUtil.str2Bool(dataRow["NOTAX"].ToString());
                    }
                }
                Order order = new Order();
                TABLEINFO mTinfo = tABLEINFO;
                // Only the header fields are filled here, from the table info, the process and the
                // three flags. The order lines are added later by CreateOrderItemsFromGrid, so the
                // totals can be computed only after that call.
                OrderHelper.SetOrderHeaderValues(order, default(CalcTotalResult), mTinfo, StrProcess, isNoTax, false, serviceProviderCode, null, null, null, null, null, false, false, isNoSurcharge);
                // DispDiscount adds its discount and kitchen memo rows without an LNO, and this
                // removes every row whose LNO is null. Without this step, the DispDiscount call at
                // the end would add a second copy of those rows on every recalculation.
                RemoveDiscount(_grid);
                // Promotion work starts only when at least one data row (not the header row 0) has
                // IsPromotion set to true, compared as lower-case text, so a bool true and the
                // string "True" both match.
                if (_grid.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where((C1.Win.C1FlexGrid.Row m) => m.Index != 0).Any((C1.Win.C1FlexGrid.Row m) => m["IsPromotion"]?.ToString().ToLower() == "true"))
                {
                    // Clears earlier free marks, PromoApplied counts and free marker child rows,
                    // so the promotions below are worked out again from the current quantities.
                    ResetPromotion(_grid, StrProcess);
                    // Counts the non-free units that can join a promotion. For example, two
                    // promotion rows with QTY 2 and 3 and no IsFree flag give 5. QTY goes through
                    // str2int32, so this count works in whole units.
                    int promotionItems = (from m in _grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                          where m["IsPromotion"]?.ToString().ToLower() == "true" && (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true")
                                          select m into m
                                          select clsUtil.str2int32(m["QTY"].ToString()) into m
                                          select clsUtil.str2int32(m.ToString())).Sum();
                    // Takes away the units already counted toward a promotion through
                    // PromoApplied. What is left is the pool that ProcessPromotion divides into
                    // buy-and-free cycles.
                    promotionItems -= (from m in _grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                       where m["IsPromotion"]?.ToString().ToLower() == "true" && (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true")
                                       select m into m
                                       select clsUtil.str2int32(m["PromoApplied"]?.ToString()) into m
                                       select clsUtil.str2int32(m.ToString())).Sum();
                    // Nothing is marked free unless at least one unit is still available.
                    if (promotionItems > 0)
                    {
                        // Groups the promotion rows by their BuyCount, FreeCount and PromType, so
                        // each distinct promotion rule is handled once. Only the keys of this
                        // dictionary are read, and the string values are not used.
                        var dictionary = (from m in _grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                          where m.Index != 0 && m["IsPromotion"]?.ToString().ToLower() == "true"
                                          select m).GroupBy((C1.Win.C1FlexGrid.Row m) => new
                                          {
                                              BuyCount = clsUtil.str2int32(m["BuyCount"]?.ToString()),
                                              FreeCount = clsUtil.str2int32(m["FreeCount"]?.ToString()),
                                              PromType = (PromTypeEnum)clsUtil.str2int32(m["PromType"].ToString())
                                          }).ToDictionary(m => m.Key, m => m.ToString());
                        // A rule with a zero BuyCount or a zero FreeCount cannot form a cycle, so
                        // it is skipped.
                        using (var enumerator = (from m in dictionary.Keys
                                                 where m.BuyCount > 0 && m.FreeCount > 0
                                                 select m).GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                var prom = enumerator.Current;
                                // A set-offer rule treats the whole pool as one group.
                                // ProcessPromotion gets no item code, so rows of different items
                                // with the same rule can make each other free.
                                if (prom.PromType == PromTypeEnum.SetOfferPromotion)
                                {
                                    ProcessPromotion(ref _grid, prom.BuyCount, prom.FreeCount, promotionItems);
                                }
                                else if (prom.PromType == PromTypeEnum.ProductPromotion)
                                {
                                    // A product rule is worked out per item code. The item codes
                                    // are gathered from every promotion row, including rows
                                    // already free and rows of other rules.
                                    IEnumerable<C1.Win.C1FlexGrid.Row> itemsList = from m in _grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                                                                   where m["IsPromotion"]?.ToString().ToLower() == "true"
                                                                                   select m;
                                    // The key pairs each item code with the total QTY over all
                                    // promotion rows of that code. Because of this, rows of the
                                    // same item collapse into one key.
                                    var dictionary2 = itemsList.GroupBy((C1.Win.C1FlexGrid.Row m) => new
                                    {
                                        ItemCode = m["ITEM_CODE"].ToString(),
                                        Qty = (from x in itemsList
                                               where x["ITEM_CODE"].ToString().Equals(m["ITEM_CODE"].ToString())
                                               select x).Sum((C1.Win.C1FlexGrid.Row x) => clsUtil.str2float(x["QTY"]))
                                    }).ToDictionary(m => m.Key, m => m.ToString());
                                    // Only item codes whose total quantity reaches BuyCount can
                                    // earn free units. For example, with BuyCount 2, an item on
                                    // two rows of QTY 1 qualifies, and an item on a single row of
                                    // QTY 1 does not.
                                    var enumerator2 = (from m in dictionary2.Keys
                                                       where m.Qty >= prom.BuyCount
                                                       select m).GetEnumerator();
                                    try
                                    {
                                        while (enumerator2.MoveNext())
                                        {
                                            var item = enumerator2.Current;
                                            // The non-free quantity of this one item, minus its
                                            // PromoApplied, becomes the pool for this item. The
                                            // outer promotionItems variable is overwritten here,
                                            // so any rule handled later in this loop starts from
                                            // this value.
                                            promotionItems = (from m in _grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                                              where m["ITEM_CODE"].ToString().Equals(item.ItemCode) && m["IsPromotion"]?.ToString().ToLower() == "true" && (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true")
                                                              select m into m
                                                              select clsUtil.str2int32(m["QTY"].ToString()) into m
                                                              select clsUtil.str2int32(m.ToString())).Sum();
                                            promotionItems -= (from m in _grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                                               where m["ITEM_CODE"].ToString().Equals(item.ItemCode) && m["IsPromotion"]?.ToString().ToLower() == "true" && (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true")
                                                               select m into m
                                                               select clsUtil.str2int32(m["PromoApplied"]?.ToString()) into m
                                                               select clsUtil.str2int32(m.ToString())).Sum();
                                            // The item code limits ProcessPromotion and ApplyPromo
                                            // to rows of this item.
                                            ProcessPromotion(ref _grid, prom.BuyCount, prom.FreeCount, promotionItems, item.ItemCode);
                                        }
                                    }
                                    finally
                                    {
                                        // The enumerator is disposed by hand in a finally block,
                                        // as a foreach statement would do.
                                        if (enumerator2 != null)
                                        {
                                            enumerator2.Dispose();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // majorItems collects the level-0 order lines whose results are copied back after
                // the totals are computed. Course header rows have SNO 0, so the SNO check leaves
                // them out.
                List<C1.Win.C1FlexGrid.Row> majorItems = new List<C1.Win.C1FlexGrid.Row>();
                for (int i = 1; i < _grid.Rows.Count; i++)
                {
                    if (clsUtil.str2int32(_grid.Rows[i]["SNO"].ToString()) != 0 && _grid.Rows[i]["LEVEL"] != null && _grid.Rows[i]["LEVEL"].ToString() == "0")
                    {
                        // A line that has child rows gets an empty SUBPROCESS instead of null, so
                        // later code that reads SUBPROCESS as text does not find a null cell.
                        if (_grid.Rows[i].Node.Children > 0)
                        {
                            ArrayList childNodes = new ArrayList();
                            // With ball set to false, GetChild returns only the direct children,
                            // which is enough to tell whether any exist.
                            _grid.GetChild(_grid.Rows[i].Node, ball: false, childNodes);
                            if (childNodes.Count > 0 && _grid.Rows[i]["SUBPROCESS"] == null)
                            {
                                _grid.Rows[i]["SUBPROCESS"] = "";
                            }
                        }
                        // Refreshes PRICE and clamps a fixed-amount discount to the line value
                        // before the grid is read into the order.
                        CalcPrice(_grid.Rows[i]);
                        majorItems.Add(_grid.Rows[i]);
                    }
                }
                // The discount authority comes from the table info. The list of lines to print
                // right away is not needed here, so it is discarded.
                CreateOrderItemsFromGrid(order, _grid, mTinfo.DiscountBy, out List<string> _);
                // OrderHelper.CalcTotal fills the per-item tax, surcharge, discount and sales
                // figures on order.OrderItems. Those figures are read back into the grid in the
                // loop below.
                CalcTotalResult result = OrderHelper.CalcTotal(order);
                List<OrderItem> orderItems = order.OrderItems;
                for (int i = 0; i < majorItems.Count; i++)
                {
                    // CreateOrderItemsFromGrid leaves out negative cancellation rows, so such a
                    // row is matched through its CANCEL_SNO and gets the figures of the line it
                    // cancels.
                    OrderItem orderItem = orderItems.Find((OrderItem x) => x.SNO == clsUtil.str2int32(majorItems[i]["SNO"]) || x.SNO == clsUtil.str2int32(majorItems[i]["CANCEL_SNO"]));
                    if (orderItem != null)
                    {
                        majorItems[i]["TaxValues"] = orderItem.TaxValues;
                        majorItems[i]["SurchargeIncludedInItem"] = orderItem.SurchargeIncludedValue;
                        majorItems[i]["DCAMT_BY_BILL"] = orderItem.DCAmtByBill;
                        majorItems[i]["DC_AMT"] = orderItem.DCAmt;
                        majorItems[i]["GrossSales"] = orderItem.GrossSales;
                        majorItems[i]["NetSales"] = orderItem.NetSales;
                        majorItems[i]["TotalDiscount"] = orderItem.TotalDiscountAmount;
                        majorItems[i]["TotalAmount"] = orderItem.TotalAmount;
                        majorItems[i]["ItemAmount"] = orderItem.GrossSalesTaxIncluded;
                        // PRICE is computed again after the new figures are stored, and DC_AMT is
                        // clamped again against the line value.
                        CalcPrice(majorItems[i]);
                        continue;
                    }
                    // A level-0 line with no matching order item stops the whole recalculation.
                    // Lines earlier in majorItems have already been updated at that point.
                    throw new Exception("Cannot continue, Error");
                }
                // The discount and memo rows removed at the start are added back from the updated
                // values.
                DispDiscount(_grid);
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sets PRICE of an item row from its base, sub-item and modifier prices. Null SPRICE,
        /// MPRICE, DC_AMT and QTY cells become 0, and a null DC_BAS becomes an empty string, so the
        /// reads below always find a value. PRICE is the gross line value and does not include the
        /// discount.
        /// </summary>
        public static void CalcPrice(C1.Win.C1FlexGrid.Row _row, BaseAddItemToGridSettings settings = null)
        {
            if (_row["SPRICE"] == null)
            {
                _row["SPRICE"] = 0;
            }
            if (_row["MPRICE"] == null)
            {
                _row["MPRICE"] = 0;
            }
            if (_row["DC_AMT"] == null)
            {
                _row["DC_AMT"] = 0;
            }
            if (_row["DC_BAS"] == null)
            {
                _row["DC_BAS"] = "";
            }
            if (_row["QTY"] == null)
            {
                _row["QTY"] = 0;
            }
            double unitPrice = 0.0;
            double lineAmount = 0.0;
            double modifierPrice = 0.0;
            // For a weighed item (WEIGHT "1"), the modifier price is kept out of the unit price
            // and added once, not once per weight unit.
            if (_row["WEIGHT"] != null && _row["WEIGHT"].ToString() == "1")
            {
                unitPrice = clsUtil.str2float(_row["ORGPRICE"].ToString()) + clsUtil.str2float(_row["SPRICE"].ToString());
                modifierPrice = clsUtil.str2float(_row["MPRICE"].ToString());
            }
            else
            {
                unitPrice = clsUtil.str2float(_row["ORGPRICE"].ToString()) + clsUtil.str2float(_row["SPRICE"].ToString()) + clsUtil.str2float(_row["MPRICE"].ToString());
            }
            double qty = clsUtil.str2float(_row["QTY"].ToString());
            // Example without weight: ORGPRICE 5, SPRICE 1, MPRICE 0.5 and QTY 2 give round(2 ×
            // 6.5) = 13. Example with weight: ORGPRICE 10, SPRICE 0, MPRICE 1 and QTY 0.5 give
            // round(0.5 × 10 + 1) = 6, with the modifier first formatted through format code 110.
            if (_row["WEIGHT"] != null && _row["WEIGHT"].ToString() == "1")
            {
                lineAmount = clsUtil.clsRound(clsUtil.str2float(_row["QTY"].ToString()) * unitPrice + clsConfig.clacformatapply("110", modifierPrice));
            }
            else
            {
                lineAmount = clsUtil.clsRound(clsUtil.str2float(_row["QTY"].ToString()) * unitPrice);
            }
            // When a discount code is set and it is not a percentage, DC_AMT is capped at the line
            // value. For a weighed item the whole weight counts as one unit, so the cap is the
            // full weighed value. For example, a weighed unit price of 10 at QTY 0.5 gives a cap
            // of 5. A non-weighed DC_AMT of 12 on unit price 5 at QTY 2 becomes 10, while a DC_AMT
            // of 3 stays 3. Percentage discounts are left unchanged.
            if (_row["DC_BAS"].ToString().Trim() != "")
            {
                if (_row["WEIGHT"] != null && _row["WEIGHT"].ToString() == "1")
                {
                    unitPrice *= qty;
                    qty = 1.0;
                }
                if (!OrderHelper.IsPercentageItemDiscount(_row["DC_BAS"].ToString()))
                {
                    if (clsUtil.str2float(_row["DC_AMT"].ToString()) < unitPrice * qty)
                    {
                        _row["DC_AMT"] = clsConfig.clacformatapply("110", clsUtil.str2float(_row["DC_AMT"].ToString()));
                    }
                    else
                    {
                        _row["DC_AMT"] = clsConfig.clacformatapply("110", unitPrice * qty);
                    }
                }
            }
            // PRICE is stored as text.
            _row["PRICE"] = clsUtil.clsRound(lineAmount).ToString();
        }

        /// <summary>
        /// Rebuilds the grid from a saved check. IsFromSales switches from the ORDER_* tables,
        /// keyed by SALEDATE and CHECK_NO, to the SALE_* tables, keyed by HDATE and HNO. For the
        /// sale tables, the queries select constant zeros or NULLs in place of some columns and
        /// skip the hold-time, memo and catering parts. The header fills m_tinfo, the lines become
        /// level-0 rows with size, salesperson, free and sub-item children, modifiers are attached
        /// to their owner rows, and DispDiscount adds discount and memo rows last. When
        /// _bWithHoldFlag is false, loaded rows get "*" in DD.
        /// </summary>
        public static void DispCheck(string strdate, string strcheck_num, ref ZENMETOR.Util.POSGrid _grid, bool _bWithHoldFlag, TABLEINFO m_tinfo, bool IsFromSales = false)
        {
            // numformat is the display format for format code 110, used for every price cell
            // written below.
            string numformat = "";
            clsConfig.getformat("110", ref numformat);
            DataTable dataTable = new DataTable();
            // Setting the row count to 1 keeps only the header row, so a check loaded earlier does
            // not stay in the grid.
            _grid.Rows.Count = 1;
            StringBuilder stringBuilder = new StringBuilder();
            string tablePrefix = "ORDER";
            string dateColumn = "SALEDATE";
            string checkColumn = "CHECK_NO";
            if (IsFromSales)
            {
                tablePrefix = "SALE";
                dateColumn = "HDATE";
                checkColumn = "HNO";
            }
            // For sale tables, DC_RATE, DC_ALL and SURCHARGE_RATE are selected as decimal zeros
            // and the two RATE_BAS columns as NULL. The column names stay the same for both
            // sources, so the reading loop below works for both.
            stringBuilder.AppendLine((IsFromSales ? "SELECT CAST(0 AS DECIMAL(18, 5)) AS " : "SELECT ") + "DC_RATE, DC_AMT, " + (IsFromSales ? "CAST(0 AS DECIMAL(18, 5)) AS " : "") + " DC_ALL, " + (IsFromSales ? "NULL AS " : "") + " DC_RATE_BAS ");
            stringBuilder.AppendLine("     , " + (IsFromSales ? "CAST(0 AS DECIMAL(18, 5)) AS " : "") + " SURCHARGE_RATE, SURCHARGE, SURCHARGE_TAX, " + (IsFromSales ? "NULL AS " : "") + " SURCHARGE_RATE_BAS ");
            stringBuilder.AppendLine("     , DEL_CHARGE, DEL_CHARGE_TAX, TIP_AMT, PERSON,Coupon,CAR_NUMBER, TABLE_CHARGE_TAX, DC_Auth");
            stringBuilder.AppendLine("FROM " + tablePrefix + "_H ");
            stringBuilder.AppendLine("WHERE " + dateColumn + " = '" + SqlText(strdate) + "' ");
            stringBuilder.AppendLine("AND " + checkColumn + " = '" + SqlText(strcheck_num) + "' ");
            // If the query returns several rows, the last one wins. If it returns none, m_tinfo
            // keeps its earlier values.
            if (cGlobal.GetDBManager("ORDCMM").SelectQuery(stringBuilder.ToString(), dataTable))
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    // A blank DB value is read as 0.
                    m_tinfo.dcrate = ((row["DC_RATE"]?.ToString().Trim() != "") ? clsUtil.str2float(row["DC_RATE"].ToString().Trim()) : 0.0);
                    m_tinfo.dcprice = ((row["DC_AMT"]?.ToString().Trim() != "") ? clsUtil.str2float(row["DC_AMT"].ToString().Trim()) : 0.0);
                    m_tinfo.dcall = ((row["DC_ALL"]?.ToString().Trim() != "") ? clsUtil.str2float(row["DC_ALL"].ToString().Trim()) : 0.0);
                    m_tinfo.dc_ratebas = row["DC_RATE_BAS"].ToString().Trim();
                    m_tinfo.TipAmt = ((row["TIP_AMT"]?.ToString().Trim() != "") ? clsUtil.str2float(row["TIP_AMT"].ToString().Trim()) : 0.0);
                    m_tinfo.numguest = row["PERSON"].ToString().Trim();
                    m_tinfo.Copoun = row["Coupon"].ToString().Trim();
                    m_tinfo.CarNumber = row["CAR_NUMBER"]?.ToString().Trim();
                    m_tinfo.DiscountBy = row["DC_Auth"].ToString().Trim();
                    // When the bill discount has no rate, the remainder of DC_ALL after DC_AMT is
                    // stored in dccdprice. For example, DC_ALL 12 and DC_AMT 10 give 2. With a
                    // nonzero rate, dccdprice is left as it was.
                    if (clsUtil.str2float(row["DC_RATE"]) == 0.0)
                    {
                        double dccdprice = m_tinfo.dcall - m_tinfo.dcprice;
                        m_tinfo.dccdprice = dccdprice;
                    }
                    m_tinfo.dSurcharge_Rate = clsUtil.str2float(row["SURCHARGE_RATE"]);
                    m_tinfo.dSurcharge = clsUtil.str2float(row["SURCHARGE"]);
                    m_tinfo.dSurcharge_Tax = clsUtil.str2float(row["SURCHARGE_TAX"]);
                    m_tinfo.strSurcharge_Rate_Bas = row["SURCHARGE_RATE_BAS"].ToString().Trim();
                }
            }
            // The same variable holds a new DataTable for each query, and the previous one is
            // disposed first.
            dataTable.Dispose();
            dataTable = new DataTable();
            stringBuilder = new StringBuilder();
            // Line query. SUBPROCESS becomes 'M' when either the line or the item has a TM_CODE,
            // and otherwise takes the item's own SUBPROCESS. The outer join to the _M table,
            // together with the GROUP BY, lets COUNT(*) report the joined modifier rows, and a
            // line without modifiers counts 1. PromType falls back to 0 when F_GetPromType returns
            // NULL.
            stringBuilder.AppendLine("SELECT OD.SNO, OD.LNO, OD.QTY, OD.ITEM_CODE, OD.ITEM_SUBMENU ");
            stringBuilder.AppendLine("     , CASE WHEN ISNULL(" + (IsFromSales ? "NULL" : "OD.TM_CODE") + ", '') <> '' OR ISNULL(ITEM.TM_CODE, '') <> '' THEN 'M' ELSE ITEM.SUBPROCESS END AS SUBPROCESS ");
            stringBuilder.AppendLine("     , ITEM.NAME1, ITEM.NAME2, OD.PRICE, OD.SPRICE, " + (IsFromSales ? "CAST(0 AS DECIMAL(18, 5)) AS MPRICE" : "OD.MPRICE") + ", OD.CANCEL_SNO, ITEM.WEIGHTCHK, OD.DC_BAS, OD.DC_AMT ");
            stringBuilder.AppendLine("     , ITEM.DISCOUNTCHK, ITEM.TAX1CHK, ITEM.TAX2CHK, ITEM.TAX3CHK, " + (IsFromSales ? "'' AS TM_CODE" : "OD.TM_CODE") + ", ITEM.TM_CODE AS I_TM_CODE ");
            stringBuilder.AppendLine("     , COUNT(*) AS MODIFIER_ENTITY_CNT, OD.SEAT_NO,IsEntertainer,OD.SALEMAN,SUBSTRING(ITEM.UNIT,3,3) UnitCode, OD.BUSI_TYPE");
            if (!IsFromSales)
            {
                stringBuilder.AppendLine(", OD.HoldTimeSort, OD.HoldTimeView, OD.HOLDTIME, OD.HoldTimeTerm, OD.HOLDTIME_REGDATE");
            }
            stringBuilder.AppendLine(", OD.OriginalPrice, OD.PrintOriginalPrice, OD.ItemEventType, OD.ItemEventAmount, ITEM_CATEGORY.CATEGORY_NAME, OD.ItemSize SizeCode");
            stringBuilder.AppendLine(", OD.SizePrice, ISNULL(dbo.F_GetPromType(OD.ITEM_SUBMENU, OD.BUSI_TYPE),0) PromType, OD.EventLinkID, ITEM.TaxId, ITEM.TaxType, OD.REG_EMPCODE, OD.SURCHARGE, OD.DCAMT_BY_BILL, OD.Course, OD.ManualDC");
            stringBuilder.AppendLine(", ITEM_CATEGORY.CATEGORY_CODE, ITEM_CATEGORY.CourseUnassignable");
            stringBuilder.AppendLine(", A.ACCOUNT_CODE AS UserDefinedType_CODE ");
            stringBuilder.AppendLine(", A.NAME AS UserDefinedType_NAME1");
            stringBuilder.AppendLine(", A.NAME2 AS UserDefinedType_NAME2");
            stringBuilder.AppendLine(", OD.GroupDiscountType, OD.LevelCode, OD.IsSoldAsCombo, OD.DC_Auth");
            stringBuilder.AppendLine(", OD.DisableInventoryDeduction, OD.DC_Type_Name as DCTypeName");
            stringBuilder.AppendLine("FROM " + tablePrefix + "_D OD ");
            stringBuilder.AppendLine("JOIN ITEM ");
            stringBuilder.AppendLine("ON OD.ITEM_SUBMENU = ITEM.ITEM_CODE ");
            stringBuilder.AppendLine("JOIN ITEM_CATEGORY ");
            stringBuilder.AppendLine("ON ITEM.CATEGORY_CODE = ITEM_CATEGORY.CATEGORY_CODE ");
            stringBuilder.AppendLine("LEFT OUTER JOIN " + tablePrefix + "_M OM ");
            stringBuilder.AppendLine("ON OD." + checkColumn + " = OM." + checkColumn);
            stringBuilder.AppendLine("AND OD.ITEM_CODE = OM.ITEM_CODE ");
            stringBuilder.AppendLine("LEFT JOIN ACCOUNT A on ITEM.ACCOUNT_CODE = A.ACCOUNT_CODE");
            stringBuilder.AppendLine("WHERE OD." + dateColumn + " = '" + SqlText(strdate) + "' ");
            stringBuilder.AppendLine("AND OD." + checkColumn + " = '" + SqlText(strcheck_num) + "' ");
            // For sale tables, both the negative cancellation lines and the lines they cancel are
            // left out, so a cancelled line does not show at all.
            if (IsFromSales)
            {
                stringBuilder.AppendLine("AND OD.CANCEL_SNO IS NULL AND OD.SNO NOT IN (SELECT CANCEL_SNO FROM " + tablePrefix + "_D WHERE " + dateColumn + " = '" + SqlText(strdate) + "' AND " + checkColumn + " = '" + SqlText(strcheck_num) + "' AND CANCEL_SNO IS NOT NULL)");
            }
            // Every column in the select list that is not an aggregate has to be listed here as
            // well, and the listed set differs with IsFromSales in the same way as the select
            // list. ORDER BY sorts on SNO alone.
            stringBuilder.AppendLine("GROUP BY OD.SNO, OD.LNO, OD.QTY, OD.ITEM_CODE, OD.ITEM_SUBMENU, SUBPROCESS ");
            stringBuilder.AppendLine("       , ITEM.NAME1, ITEM.NAME2, OD.PRICE, OD.SPRICE, ITEM.WEIGHTCHK, OD.DC_BAS, OD.DC_AMT ");
            stringBuilder.AppendLine("       , ITEM.DISCOUNTCHK, ITEM.TAX1CHK, ITEM.TAX2CHK, ITEM.TAX3CHK ");
            stringBuilder.AppendLine("       , ITEM.TM_CODE, OD.SEAT_NO, IsEntertainer,OD.SALEMAN,ITEM.UNIT, OD.CANCEL_SNO, OD.BUSI_TYPE, OD.OriginalPrice, OD.PrintOriginalPrice");
            stringBuilder.AppendLine(", OD.ItemEventType, OD.ItemEventAmount, ITEM_CATEGORY.CATEGORY_NAME, OD.ItemSize, OD.SizePrice");
            stringBuilder.AppendLine(", OD.EventLinkID, ITEM.TaxId, ITEM.TaxType, OD.REG_EMPCODE, OD.SURCHARGE, OD.DCAMT_BY_BILL");
            stringBuilder.AppendLine(", OD.Course, OD.ManualDC, OD.DC_Auth, OD.DisableInventoryDeduction, OD.DC_Type_Name");
            if (!IsFromSales)
            {
                stringBuilder.AppendLine("       , OD.HoldTimeSort, OD.HoldTimeView, OD.HOLDTIME, OD.HoldTimeTerm, OD.HOLDTIME_REGDATE");
            }
            if (!IsFromSales)
            {
                stringBuilder.AppendLine(", OD.MPRICE, OD.TM_CODE");
                stringBuilder.AppendLine(", ITEM_CATEGORY.CATEGORY_CODE,ITEM_CATEGORY.CourseUnassignable");
                stringBuilder.AppendLine(", A.ACCOUNT_CODE ,A.NAME ,A.NAME2,  OD.GroupDiscountType, OD.LevelCode, OD.IsSoldAsCombo");
            }
            stringBuilder.AppendLine("ORDER BY OD.SNO ");
            // Secondary names are used only when DefaultLanguage is 2. A missing value, 1 or any
            // other value keeps the primary names.
            bool usePrimaryName = true;
            int? defaultLanguage;
            if (F_ORD_MAIN_N.DefaultLanguage.HasValue)
            {
                defaultLanguage = F_ORD_MAIN_N.DefaultLanguage;
                if (defaultLanguage.HasValue)
                {
                    switch (defaultLanguage.GetValueOrDefault())
                    {
                        case 1:
                            usePrimaryName = true;
                            break;
                        case 2:
                            usePrimaryName = false;
                            break;
                    }
                }
            }
            if (cGlobal.GetDBManager("ORDCMM").SelectQuery(stringBuilder.ToString(), dataTable))
            {
                foreach (DataRow itemRow in dataTable.Rows)
                {
                    // Column 1 is LNO. LNO "0" marks a main order line, and other LNO values are
                    // sub-lines attached under the main line with the same SNO.
                    if (itemRow[1].ToString() == "0")
                    {
                        double basePrice = itemRow["PRICE"].ToString().Trim() != "" ? clsUtil.str2float(itemRow["PRICE"].ToString()) : 0.0;
                        double subItemsPrice = itemRow["SPRICE"].ToString().Trim() != "" ? clsUtil.str2float(itemRow["SPRICE"].ToString()) : 0.0;
                        double modifierPrice = itemRow["MPRICE"].ToString().Trim() != "" ? clsUtil.str2float(itemRow["MPRICE"].ToString()) : 0.0;
                        double discountAmount = itemRow["DC_AMT"].ToString().Trim() != "" ? clsUtil.str2float(itemRow["DC_AMT"].ToString()) : 0.0;
                        // A line with a course goes after the rows already in that course, and the
                        // course header is created if it is missing. A line without a course goes
                        // at the first course header when the grid has one, so it lands above the
                        // course sections. Otherwise it is appended.
                        int? courseIndex = GetOrAddCourseHeaderRowIndex(_grid, itemRow["Course"]?.ToString());
                        C1.Win.C1FlexGrid.Row row = courseIndex.HasValue ? _grid.AddItem(itemRow["SNO"].ToString(), courseIndex.Value) : _grid.AddItem(itemRow["SNO"].ToString());
                        row.StyleNew.BackColor = clsConfig.GetGridMarkColor();
                        string itemName = itemRow["NAME1"]?.ToString();
                        if (!usePrimaryName)
                        {
                            string secondName = itemRow["NAME2"]?.ToString();
                            if (!string.IsNullOrWhiteSpace(secondName))
                            {
                                itemName = secondName;
                            }
                        }
                        row["SNO"] = itemRow["SNO"];
                        row["LNO"] = itemRow["LNO"];
                        // TNO is "0" for 'M' lines and empty for other lines.
                        row["TNO"] = (itemRow["SUBPROCESS"].ToString() == "M") ? "0" : string.Empty;
                        // PITEM_CODE keeps the line's ITEM_CODE, and ITEM_CODE takes ITEM_SUBMENU,
                        // which is the item joined to ITEM for names and flags.
                        // CreateOrderItemsFromGrid reads PITEM_CODE for main lines.
                        row["PITEM_CODE"] = itemRow["ITEM_CODE"];
                        row["ITEM_CODE"] = itemRow["ITEM_SUBMENU"];
                        row["SUBPROCESS"] = itemRow["SUBPROCESS"];
                        row["NAME1"] = itemName;
                        row["ORGPRICE"] = clsUtil.str2float(itemRow["PRICE"]).ToString(numformat);
                        row["SPRICE"] = itemRow["SPRICE"];
                        row["MPRICE"] = itemRow["MPRICE"];
                        row["LEVEL"] = 0;
                        row["QTY"] = clsUtil.str2float(itemRow["QTY"]);
                        // For example, PRICE 5, SPRICE 1, MPRICE 0.5 and QTY 2 give (5 + 1 + 0.5)
                        // × 2 = 13.
                        row["PRICE"] = (basePrice + subItemsPrice + modifierPrice) * clsUtil.str2float(itemRow["QTY"]);
                        if (!string.IsNullOrEmpty(itemRow["DC_BAS"].ToString()))
                        {
                            // TOPDCPRICE is the discounted line value. For example, the same line
                            // with DC_AMT 1 gives (6.5 − 1) × 2 = 11.
                            row["TOPDCPRICE"] = (basePrice + subItemsPrice + modifierPrice - discountAmount) * clsUtil.str2float(row["QTY"]);
                        }
                        // The "*" in DD marks a row loaded from storage. DispDiscount copies the
                        // mark colour to the rows it adds, and hasCancelMaxQty only accepts
                        // cancellation rows that carry it.
                        if (!_bWithHoldFlag)
                        {
                            row["DD"] = "*";
                        }
                        row["CANCEL_SNO"] = itemRow["CANCEL_SNO"];
                        row["WEIGHT"] = itemRow["WEIGHTCHK"];
                        row["DC_BAS"] = itemRow["DC_BAS"];
                        row["DC_AMT"] = itemRow["DC_AMT"];
                        row["DISCOUNTCHK"] = itemRow["DISCOUNTCHK"];
                        row["TAX1CHK"] = itemRow["TAX1CHK"];
                        row["TAX2CHK"] = itemRow["TAX2CHK"];
                        row["TAX3CHK"] = itemRow["TAX3CHK"];
                        row["TM_CODE"] = itemRow["TM_CODE"];
                        row["I_TM_CODE"] = itemRow["I_TM_CODE"];
                        if (!IsFromSales)
                        {
                            row["HOLDTIME"] = itemRow["HOLDTIME"];
                            row["HoldTimeTerm"] = itemRow["HoldTimeTerm"];
                            row["HoldTimeSort"] = itemRow["HoldTimeSort"];
                            row["HoldTimeView"] = itemRow["HoldTimeView"];
                            row["HOLDTIME_REGDATE"] = itemRow["HOLDTIME_REGDATE"];
                        }
                        row["CategoryName"] = itemRow["CATEGORY_NAME"];
                        row["OriginalPrice"] = itemRow["OriginalPrice"];
                        // A seat number is also shown as a second line of NAME1 under a configured
                        // label.
                        if (!string.IsNullOrEmpty(itemRow["SEAT_NO"].ToString()) && itemRow["SEAT_NO"].ToString().Trim().Length > 0)
                        {
                            row["SEAT_NO"] = itemRow["SEAT_NO"];
                            row["NAME1"] = row["NAME1"]?.ToString() + "\n" + clsConfig.getmsg("2451") + " #: " + itemRow["SEAT_NO"]?.ToString();
                        }
                        row["ORGPRICED"] = clsUtil.str2float(itemRow["PRICE"]).ToString(numformat);
                        // ORGPRICED is the display price text. With a unit code, QTY is formatted
                        // for that unit, and code 101 is shown per piece. A weighed item without a
                        // unit code uses a configured weight unit label. Any other line shows a
                        // plain per-piece price. In the first two cases QTY becomes formatted
                        // text, and later code reads it back through str2float.
                        if (!string.IsNullOrWhiteSpace(itemRow["UnitCode"]?.ToString()))
                        {
                            row["QTY"] = clsUtil.str2float(itemRow["QTY"]?.ToString()).ToString(Util.GetUnitFormat(itemRow["UnitCode"]?.ToString()));
                            string a = itemRow["UnitCode"]?.ToString();
                            if (a == "101")
                            {
                                row["ORGPRICED"] = "@ " + clsUtil.str2float(itemRow["PRICE"]?.ToString()).ToString(numformat) + " / pc";
                            }
                            else
                            {
                                row["ORGPRICED"] = "@ " + clsUtil.str2float(itemRow["PRICE"]?.ToString()).ToString(numformat) + " / " + clsConfig.codevals("UN" + itemRow["UnitCode"]?.ToString(), "NAME");
                            }
                        }
                        else if (itemRow["WEIGHTCHK"].ToString() == "1")
                        {
                            row["WEIGHT"] = "1";
                            row["QTY"] = clsUtil.str2float(itemRow["QTY"]?.ToString()).ToString(Util.GetUnitFormat(itemRow["UnitCode"]?.ToString()));
                            row["ORGPRICED"] = "@ " + clsUtil.str2float(itemRow["PRICE"]).ToString(numformat) + " / " + clsConfig.codeval(clsConfig.codevals("CF118", 5));
                        }
                        else
                        {
                            row["QTY"] = clsUtil.str2float(itemRow["QTY"]);
                            row["ORGPRICED"] = "@ " + clsUtil.str2float(itemRow["PRICE"]).ToString(numformat) + " / pc";
                        }
                        // Three scalar DB calls per line give the promotion flag, BuyCount and
                        // FreeCount for the item and business type. The flag counts as true only
                        // when its text is "true" in any case.
                        string promotionFlag = clsDBProcess.DBSelect("SELECT dbo.F_CHECKPROM('" + SqlText(itemRow["ITEM_CODE"]) + "','" + SqlText(itemRow["BUSI_TYPE"]) + "')", Log: true);
                        row["BuyCount"] = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT dbo.F_BUYPROM('" + SqlText(itemRow["ITEM_CODE"]) + "','" + SqlText(itemRow["BUSI_TYPE"]) + "')", Log: true));
                        row["FreeCount"] = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT dbo.F_FREEPROM('" + SqlText(itemRow["ITEM_CODE"]) + "','" + SqlText(itemRow["BUSI_TYPE"]) + "')", Log: true));
                        row["IsPromotion"] = promotionFlag.ToLower() == "true";
                        row["Saleman"] = itemRow["SALEMAN"]?.ToString().Trim();
                        row["IsFree"] = itemRow["IsEntertainer"]?.ToString().ToLower() == "true";
                        row["PromType"] = itemRow["PromType"]?.ToString();
                        row["OriginalPrice"] = clsUtil.str2float(itemRow["OriginalPrice"]);
                        row["PrintOriginalPrice"] = itemRow["PrintOriginalPrice"].ToString().ToBool();
                        row["ItemEventType"] = clsUtil.str2int32(itemRow["ItemEventType"]);
                        row["ItemEventAmount"] = clsUtil.str2float(itemRow["ItemEventAmount"]);
                        row["EventLinkID"] = itemRow["EventLinkID"]?.ToString();
                        row["TaxId"] = itemRow["TaxId"]?.ToString();
                        row["TaxType"] = itemRow["TaxType"]?.ToString();
                        row["SurchargeIncludedInItem"] = itemRow["SURCHARGE"]?.ToString();
                        row["DCAMT_BY_BILL"] = itemRow["DCAMT_BY_BILL"]?.ToString();
                        row["Course"] = itemRow["Course"]?.ToString();
                        row["ManualDC"] = itemRow["ManualDC"]?.ToString();
                        row["CATEGORY_CODE"] = itemRow["CATEGORY_CODE"];
                        row["CATEGORY_NAME"] = itemRow["CATEGORY_NAME"];
                        row["CourseUnassignable"] = itemRow["CourseUnassignable"];
                        row["UserDefinedType_CODE"] = itemRow["UserDefinedType_CODE"];
                        row["UserDefinedType_NAME1"] = itemRow["UserDefinedType_NAME1"];
                        row["UserDefinedType_NAME2"] = itemRow["UserDefinedType_NAME2"];
                        row["IsSoldAsCombo"] = itemRow["IsSoldAsCombo"]?.ToString();
                        row["DC_Auth"] = itemRow["DC_Auth"].ToString();
                        // GroupDiscountType is unboxed straight to the enum. Any failure, such as
                        // an unexpected stored type, leaves the cell null.
                        try
                        {
                            if (!string.IsNullOrEmpty(itemRow["GroupDiscountType"]?.ToString()))
                            {
                                row["GroupDiscountType"] = (int)(Group_Discount_Type)itemRow["GroupDiscountType"];
                            }
                        }
                        catch
                        {
                            row["GroupDiscountType"] = null;
                        }
                        // When the line belongs to a linked event and the CF171 flag is set,
                        // DISCOUNTCHK is cleared, which later becomes CanApplyDiscount = false on
                        // the order item.
                        if (!string.IsNullOrWhiteSpace(itemRow["EventLinkID"]?.ToString()) && clsConfig.codevals("CF171", 8) == "1")
                        {
                            row["DISCOUNTCHK"] = false;
                        }
                        row["EmpCode"] = itemRow["REG_EMPCODE"];
                        row["DisableInvDeduction"] = clsUtil.str2Bool(itemRow["DisableInventoryDeduction"]?.ToString());
                        row["DCTypeName"] = itemRow["DCTypeName"]?.ToString();
                        // A cancellation line records who entered it. CreateOrderItemsFromGrid
                        // copies this CancelledBy to the line it cancels.
                        if (clsUtil.str2int32(itemRow["CANCEL_SNO"]) > 0)
                        {
                            row["CancelledBy"] = itemRow["REG_EMPCODE"];
                        }
                        // The row has to be a tree node before child rows can be attached to it
                        // below.
                        row.IsNode = true;
                        // The salesperson row has SNO and LNO set, so RemoveDiscount keeps it. It
                        // has no SUBPROCESS and no modifier data, so CreateOrderItemsFromGrid does
                        // not turn it into an item or a modifier.
                        if (!string.IsNullOrEmpty(itemRow["SALEMAN"]?.ToString()))
                        {
                            Node salemanNode = row.Node.AddNode(NodeTypeEnum.LastChild, "");
                            salemanNode.Row.StyleNew.Font = new Font("Arial", 9f, FontStyle.Italic, GraphicsUnit.Point);
                            salemanNode.Row.StyleNew.ForeColor = Color.Green;
                            salemanNode.Row.StyleNew.BackColor = clsConfig.GetGridMarkColor();
                            salemanNode.Row["NAME1"] = clsConfig.getmsg("6373") + ": " + clsUtil.getempname(itemRow["SALEMAN"]?.ToString());
                            salemanNode.Row["LEVEL"] = salemanNode.Level;
                            salemanNode.Row["SNO"] = row.Node.Row["SNO"];
                            salemanNode.Row["LNO"] = row.Node.Row["LNO"];
                            salemanNode.Row["DD"] = "Saleman";
                            salemanNode.Row["Course"] = itemRow["Course"]?.ToString();
                        }
                        // A line stored as free gets IsFree, a FreeCount of 0 and a free marker as
                        // its first child. ApplyPromo then counts BuyCount units of PromoApplied
                        // against the non-free rows loaded so far, as paid units of that
                        // promotion.
                        if (itemRow["IsEntertainer"]?.ToString().ToLower() == "true")
                        {
                            row["IsFree"] = true;
                            row["FreeCount"] = 0;
                            Node freeNode = row.Node.AddNode(NodeTypeEnum.FirstChild, "");
                            freeNode.Row.StyleNew.Font = new Font("Arial", 9f, FontStyle.Italic, GraphicsUnit.Point);
                            freeNode.Row.StyleNew.ForeColor = Color.SkyBlue;
                            freeNode.Row.StyleNew.BackColor = clsConfig.GetGridMarkColor();
                            freeNode.Row["ITEM_CODE"] = row.Node.Row["ITEM_CODE"];
                            freeNode.Row["NAME1"] = clsConfig.getmsg("6307");
                            freeNode.Row["PRICE"] = "0";
                            freeNode.Row["ORGPRICE"] = clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                            freeNode.Row["LEVEL"] = freeNode.Level;
                            freeNode.Row["SNO"] = row["SNO"];
                            freeNode.Row["LNO"] = row.Node.Row["LNO"];
                            freeNode.Row["DD"] = "";
                            freeNode.Row["TM_CODE"] = row.Node.Row["TM_CODE"];
                            freeNode.Row["IsFree"] = true;
                            freeNode.Row["FreeCount"] = 0;
                            freeNode.Row["Course"] = itemRow["Course"]?.ToString();
                            ApplyPromo(ref _grid, clsUtil.str2int32(row["BuyCount"]?.ToString()));
                        }
                        // The size row is added as the first child after the free marker, so it
                        // sits above the marker. Its node key is the line's SNO, and its UserData
                        // carries an ItemSize with the size price, name, code and original price.
                        if (!string.IsNullOrWhiteSpace(itemRow["SizeCode"]?.ToString()))
                        {
                            Node sizeNode = row.Node.AddNode(NodeTypeEnum.FirstChild, itemRow["SNO"]);
                            sizeNode.Row.StyleNew.Font = new Font("Arial", 9f, FontStyle.Italic, GraphicsUnit.Point);
                            sizeNode.Row.StyleNew.ForeColor = Color.Navy;
                            sizeNode.Row.StyleNew.BackColor = clsConfig.GetGridMarkColor();
                            sizeNode.Row["SNO"] = itemRow["SNO"];
                            sizeNode.Row["LNO"] = itemRow["LNO"];
                            // The size name lookup can fail, and the catch falls back to another
                            // value.
                            try
                            {
                                string sizeName = clsConfig.codeval(itemRow["SizeCode"].ToString());
                                if (usePrimaryName)
                                {
                                    sizeNode.Row["NAME1"] = sizeName;
                                }
                                else
                                {
                                    string secondSizeName = clsConfig.codevals(itemRow["SizeCode"].ToString(), 20);
                                    sizeNode.Row["NAME1"] = (string.IsNullOrWhiteSpace(secondSizeName) ? sizeName : secondSizeName);
                                }
                            }
                            catch
                            {
                                sizeNode.Row["NAME1"] = itemRow["NAME"];
                            }
                            sizeNode.Row["ITEM_CODE"] = itemRow["ITEM_CODE"];
                            sizeNode.Row["ORGPRICE"] = clsUtil.str2float(itemRow["SizePrice"]).ToString(numformat);
                            sizeNode.Row["SizePrice"] = itemRow["SizePrice"];
                            sizeNode.Row["SizeCode"] = itemRow["SizeCode"];
                            sizeNode.Row["OriginalPrice"] = itemRow["OriginalPrice"];
                            sizeNode.Row["Course"] = itemRow["Course"]?.ToString();
                            if (!_bWithHoldFlag)
                            {
                                sizeNode.Row["DD"] = "*";
                            }
                            Grd_UserData grd_UserData = default(Grd_UserData);
                            ItemSize itemSize = new ItemSize();
                            itemSize.Price = clsUtil.str2float(itemRow["SizePrice"].ToString());
                            itemSize.Name = clsConfig.codeval(itemRow["SizeCode"].ToString());
                            itemSize.SizeCode = itemRow["SizeCode"]?.ToString();
                            itemSize.OriginalPrice = clsUtil.str2float(itemRow["OriginalPrice"]);
                            grd_UserData.SizeData = itemSize;
                            sizeNode.Row.UserData = grd_UserData;
                        }
                    }
                    else
                    {
                        // A sub-line is attached under the most recently added main row with the
                        // same SNO and LNO "0", searching from the bottom. If no such row is in
                        // the grid yet, the sub-line is not shown.
                        for (int parentIndex = _grid.Rows.Count - 1; parentIndex > 0; parentIndex--)
                        {
                            if (_grid.Rows[parentIndex]["SNO"].ToString() == itemRow[0].ToString() && _grid.Rows[parentIndex]["LNO"].ToString() == "0")
                            {
                                double subPrice = (itemRow["PRICE"].ToString() != "") ? clsUtil.str2float(itemRow["PRICE"]) : 0.0;
                                double subLineSubItemsPrice = (itemRow["SPRICE"].ToString() != "") ? clsUtil.str2float(itemRow["SPRICE"]) : 0.0;
                                double subModifierPrice = (itemRow["MPRICE"].ToString() != "") ? clsUtil.str2float(itemRow["MPRICE"]) : 0.0;
                                Node subNode = _grid.Rows[parentIndex].Node.AddNode(NodeTypeEnum.LastChild, itemRow["SNO"]);
                                subNode.Row.StyleNew.Font = new Font("Arial", 9f, FontStyle.Italic, GraphicsUnit.Point);
                                subNode.Row.StyleNew.ForeColor = Color.Red;
                                subNode.Row.StyleNew.BackColor = clsConfig.GetGridMarkColor();
                                subNode.Row["SNO"] = itemRow["SNO"];
                                subNode.Row["LNO"] = itemRow["LNO"];
                                subNode.Row["LevelCode"] = itemRow["LevelCode"];
                                subNode.Row["TNO"] = (itemRow["SUBPROCESS"].ToString() == "M") ? "0" : string.Empty;
                                subNode.Row["PITEM_CODE"] = itemRow["ITEM_CODE"];
                                subNode.Row["ITEM_CODE"] = itemRow["ITEM_SUBMENU"];
                                subNode.Row["SUBPROCESS"] = itemRow["SUBPROCESS"];
                                // The sub-line name comes from the item repository, combined with
                                // the size code.
                                subNode.Row["NAME1"] = ItemRepository.GetItemeNameWithSize(itemRow["ITEM_SUBMENU"]?.ToString(), itemRow["SizeCode"]?.ToString());
                                subNode.Row["ORGPRICE"] = clsUtil.str2float(itemRow["PRICE"]).ToString(numformat);
                                subNode.Row["SPRICE"] = itemRow["SPRICE"];
                                subNode.Row["MPRICE"] = itemRow["MPRICE"];
                                subNode.Row["QTY"] = clsUtil.str2float(itemRow["QTY"]?.ToString()).ToString(Util.GetUnitFormat(itemRow["UnitCode"]?.ToString()));
                                subNode.Row["LEVEL"] = subNode.Level;
                                subNode.Row["PRICE"] = (subPrice + subLineSubItemsPrice + subModifierPrice) * clsUtil.str2float(itemRow["QTY"]);
                                subNode.Row["SizeCode"] = itemRow["SizeCode"]?.ToString();
                                subNode.Row["OriginalPrice"] = itemRow["OriginalPrice"];
                                subNode.Row["Course"] = itemRow["Course"]?.ToString();
                                if (!_bWithHoldFlag)
                                {
                                    subNode.Row["DD"] = "*";
                                }
                                subNode.Row["IsFree"] = itemRow["IsEntertainer"];
                                subNode.Row["TM_CODE"] = itemRow["TM_CODE"];
                                subNode.Row["I_TM_CODE"] = itemRow["I_TM_CODE"];
                                // Sale tables have no hold-time or category columns in the query,
                                // so the sub-line is finished at this point for them.
                                if (IsFromSales)
                                {
                                    break;
                                }
                                subNode.Row["HOLDTIME"] = itemRow["HOLDTIME"];
                                subNode.Row["HoldTimeTerm"] = itemRow["HoldTimeTerm"];
                                subNode.Row["HoldTimeSort"] = itemRow["HoldTimeSort"];
                                subNode.Row["HoldTimeView"] = itemRow["HoldTimeView"];
                                subNode.Row["CategoryName"] = itemRow["CATEGORY_NAME"];
                                subNode.Row["HOLDTIME_REGDATE"] = itemRow["HOLDTIME_REGDATE"];
                                break;
                            }
                        }
                    }
                }
                // Kitchen memos exist only for open orders. A separate query runs for each row
                // with a non-blank SUBPROCESS, matched by that row's SNO and LNO. BAS_KG is looked
                // up from the first two and last three characters of the memo code.
                if (!IsFromSales)
                {
                    for (int k = 1; k < _grid.Rows.Count; k++)
                    {
                        if (!string.IsNullOrWhiteSpace(_grid.Rows[k]["SUBPROCESS"]?.ToString()))
                        {
                            stringBuilder = new StringBuilder();
                            stringBuilder.AppendLine("SELECT SNO, LNO, TNO, BAS_KM, USEMEMO ");
                            stringBuilder.AppendLine(", (SELECT FILED1 FROM BAS_D WHERE  BASH_CODE = LEFT(OK.BAS_KM,2) ");
                            stringBuilder.AppendLine("AND BASD_CODE = RIGHT(OK.BAS_KM,3)) AS BAS_KG, D.NAME, D.NAME2 ");
                            stringBuilder.AppendLine("FROM " + tablePrefix + "_K OK ");
                            stringBuilder.AppendLine("     LEFT JOIN BAS_D D ON BAS_KM = BASH_CODE +CONVERT(VARCHAR,BASD_CODE) ");
                            stringBuilder.AppendLine("WHERE " + dateColumn + " = '" + SqlText(strdate) + "' AND " + checkColumn + " = '" + SqlText(strcheck_num) + "' AND SNO = '" + SqlText(_grid.Rows[k]["SNO"]) + "' AND LNO = '" + SqlText(_grid.Rows[k]["LNO"]) + "' ");
                            dataTable.Dispose();
                            dataTable = new DataTable();
                            if (cGlobal.GetDBManager("ORDCMM").SelectQuery(stringBuilder.ToString(), dataTable) && dataTable.Rows.Count > 0)
                            {
                                Dictionary<string, KitchenMemos> dictionary = new Dictionary<string, KitchenMemos>();
                                // Grd_UserData is a value type, so the copy is changed and then
                                // stored back into UserData. Without that store, the memo
                                // dictionary would be lost.
                                var userData = (Grd_UserData?)_grid.Rows[k].UserData ?? default(Grd_UserData);
                                foreach (DataRow memoRow in dataTable.Rows)
                                {
                                    string memoCode = memoRow["BAS_KM"].ToString().Trim();
                                    string memoGroup = memoRow["BAS_KG"].ToString().Trim();
                                    string memoName = memoRow["NAME"]?.ToString();
                                    if (!usePrimaryName)
                                    {
                                        string secondMemoName = memoRow["NAME2"]?.ToString();
                                        if (!string.IsNullOrWhiteSpace(secondMemoName))
                                        {
                                            memoName = secondMemoName;
                                        }
                                    }
                                    // A memo without a code is free text from USEMEMO and is
                                    // marked IsUserInput. A coded memo shows its configured name,
                                    // or its secondary name when secondary names are in use and
                                    // that name is not blank.
                                    string memoText = string.IsNullOrEmpty(memoCode) ? memoRow["USEMEMO"].ToString() : memoName;
                                    KitchenMemos kitchenMemos = new KitchenMemos(memoCode, memoGroup, memoText, true);
                                    kitchenMemos.IsUserInput = string.IsNullOrWhiteSpace(memoRow["BAS_KM"].ToString().Trim());
                                    // Memos are keyed by text and code, so a repeated memo is kept
                                    // once, at its first occurrence.
                                    if (!dictionary.ContainsKey(memoText + "|" + memoCode))
                                    {
                                        dictionary.Add(memoText + "|" + memoCode, kitchenMemos);
                                    }
                                }
                                userData.KitchenMemoTypeOfKitchenMemo = dictionary;
                                _grid.Rows[k].UserData = userData;
                            }
                        }
                    }
                }
                dataTable.Dispose();
                dataTable = new DataTable();
                stringBuilder = new StringBuilder();
                // Modifier query. For one fixed header and entity code pair, the name comes from
                // MODIFIER_ENTITY_UNAME on the stored row. For other pairs it comes from the
                // MODIFIER_ENTITY name.
                stringBuilder.AppendLine("SELECT OM.SNO, OM.LNO, OM.TNO ");
                stringBuilder.AppendLine("     , CASE WHEN OM.MODIFIER_HCODE = '9999' AND OM.MODIFIER_ECODE = '999999' THEN OM.MODIFIER_ENTITY_UNAME ELSE MODE.NAME END AS NAME, MODE.SecondaryName ");
                stringBuilder.AppendLine("     , OM.ITEM_CODE ,OM.MPRICE,OM.MODIFIER_HCODE,OM.MODIFIER_ECODE,OM.ADDITIONAL_CODE, MODE.IsStandaloneModifier, H.NAME AS GR1, H.NAME2 AS GR2");
                stringBuilder.AppendLine("FROM " + tablePrefix + "_M OM ");
                stringBuilder.AppendLine("JOIN MODIFIER_ENTITY MODE ON MODE.MODIFIER_ECODE = OM.MODIFIER_ECODE");
                stringBuilder.AppendLine("LEFT JOIN MODIFIER_H H ON H.MODIFIER_HCODE = OM.MODIFIER_HCODE");
                stringBuilder.AppendLine("WHERE OM." + dateColumn + " = '" + SqlText(strdate) + "' AND OM." + checkColumn + " = '" + SqlText(strcheck_num) + "'");
                dataTable.Dispose();
                dataTable = new DataTable();
                if (cGlobal.GetDBManager("ORDCMM").SelectQuery(stringBuilder.ToString(), dataTable) && dataTable.Rows.Count != 0)
                {
                    foreach (DataRow modifierRow in dataTable.Rows)
                    {
                        // Each modifier goes under the first grid row with the same SNO and LNO. A
                        // modifier with no matching row is dropped.
                        for (int j = 1; j < _grid.Rows.Count; j++)
                        {
                            if (_grid.Rows[j]["SNO"].ToString() == modifierRow[0].ToString() && _grid.Rows[j]["LNO"].ToString() == modifierRow[1].ToString())
                            {
                                Node modifierNode = _grid.Rows[j].Node.AddNode(NodeTypeEnum.LastChild, "");
                                modifierNode.Row.StyleNew.Font = new Font("Arial", 9f, FontStyle.Italic, GraphicsUnit.Point);
                                modifierNode.Row.StyleNew.ForeColor = Color.Red;
                                modifierNode.Row.StyleNew.BackColor = clsConfig.GetGridMarkColor();
                                modifierNode.Row["SNO"] = modifierRow["SNO"];
                                modifierNode.Row["LNO"] = modifierRow["LNO"];
                                modifierNode.Row["TNO"] = modifierRow["TNO"];
                                try
                                {
                                    // The group label comes from the modifier header names for
                                    // standalone modifiers and from the ADDITIONAL_CODE
                                    // configuration for other modifiers. If the label cannot be
                                    // built, NAME alone is shown.
                                    string groupName = "";
                                    if (modifierRow["IsStandaloneModifier"].ToString() == "1")
                                    {
                                        groupName = (usePrimaryName ? modifierRow["GR1"]?.ToString() : modifierRow["GR2"]?.ToString());
                                    }
                                    else
                                    {
                                        groupName = (usePrimaryName ? clsConfig.codeval(modifierRow["ADDITIONAL_CODE"].ToString()) : clsConfig.codevals(modifierRow["ADDITIONAL_CODE"].ToString(), 20));
                                    }
                                    string modifierName = usePrimaryName ? modifierRow["NAME"]?.ToString() : modifierRow["SecondaryName"]?.ToString();
                                    modifierNode.Row["NAME1"] = groupName + " - " + modifierName;
                                }
                                catch
                                {
                                    modifierNode.Row["NAME1"] = modifierRow["NAME"];
                                }
                                modifierNode.Row["ITEM_CODE"] = modifierRow["ITEM_CODE"];
                                modifierNode.Row["ORGPRICE"] = clsUtil.str2float(modifierRow["MPRICE"]).ToString(numformat);
                                modifierNode.Row["PRICE"] = modifierRow["MPRICE"];
                                modifierNode.Row["MODIFIER_HCODE"] = modifierRow["MODIFIER_HCODE"];
                                modifierNode.Row["MODIFIER_ECODE"] = modifierRow["MODIFIER_ECODE"];
                                modifierNode.Row["ADDTYPECODE"] = modifierRow["ADDITIONAL_CODE"];
                                if (!_bWithHoldFlag)
                                {
                                    modifierNode.Row["DD"] = "*";
                                }
                                // The ModifierData stored here is what CreateOrderItemsFromGrid
                                // turns into a Modifier on the owning item, so the price and codes
                                // must stay in step with the visible cells.
                                Grd_UserData modifierData = ((Grd_UserData?)modifierNode.Row.UserData) ?? default(Grd_UserData);
                                modifierData.ModifierData = new ADDTYPEINFO
                                {
                                    entityname = modifierRow["NAME"]?.ToString(),
                                    modifier_hcode = modifierRow["MODIFIER_HCODE"]?.ToString(),
                                    modifier_ecode = modifierRow["MODIFIER_ECODE"]?.ToString(),
                                    addtypecode = modifierRow["ADDITIONAL_CODE"]?.ToString(),
                                    price = modifierRow["MPRICE"]?.ToString()
                                };
                                modifierNode.Row.UserData = modifierData;
                                break;
                            }
                        }
                    }
                }
            }
            dataTable.Dispose();
            // The catering collect date exists only for open orders, and only the first matching
            // row is read.
            if (!IsFromSales)
            {
                dataTable = new DataTable();
                stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("SELECT CA.CollectDate ");
                stringBuilder.AppendLine("FROM " + tablePrefix + "_CATERING CA ");
                stringBuilder.AppendLine("WHERE CA." + dateColumn + " = '" + SqlText(strdate) + "' AND CA." + checkColumn + " = '" + SqlText(strcheck_num) + "'");
                if (cGlobal.GetDBManager("ORDCMM").SelectQuery(stringBuilder.ToString(), dataTable) && dataTable.Rows.Count != 0)
                {
                    m_tinfo.CollectDate = clsUtil.str2datetime(dataTable.Rows[0]["CollectDate"]?.ToString());
                }
            }
            dataTable.Dispose();
            // Discount and memo rows are added last, once all the lines and their memo data are
            // present.
            DispDiscount(_grid);
            _grid.AutoSizeRows();
        }

        /// <summary>
        /// Adds a discount row under each discounted main line and one row per kitchen memo, all
        /// without an LNO, so RemoveDiscount can find and remove them again. The loop runs from the
        /// bottom up, so rows inserted under row i do not shift the rows still to be visited.
        /// Redraw stays off while the rows change.
        /// </summary>
        public static void DispDiscount(ZENMETOR.Util.POSGrid _grid)
        {
            _grid.Redraw = false;
            for (int i = _grid.Rows.Count - 1; i > 0; i--)
            {
                // Only main lines (node level 0) with a nonzero DC_AMT get a discount row.
                if (clsUtil.str2float(_grid.Rows[i]["DC_AMT"]) != 0.0 && _grid.Rows[i].Node.Level == 0)
                {
                    Node node = _grid.Rows[i].Node.AddNode(NodeTypeEnum.LastChild, "");
                    if (_grid.Rows[i]["DD"] != null && _grid.Rows[i]["DD"].ToString().IndexOf("*") > -1)
                    {
                        node.Row.StyleNew.BackColor = clsConfig.GetGridMarkColor();
                    }
                    node.Row["SNO"] = _grid.Rows[i]["SNO"];
                    // The discount row shows the configured name of the DC_BAS code.
                    string name = clsConfig.codeval(_grid.Rows[i]["DC_BAS"].ToString());
                    double quantity = 0.0;
                    // A weighed line counts as one unit, the same as in CalcPrice's discount cap.
                    if (_grid.Rows[i]["WEIGHT"] != null && _grid.Rows[i]["WEIGHT"].ToString() == "1")
                    {
                        quantity = 1.0;
                    }
                    else
                    {
                        quantity = clsUtil.str2float(_grid.Rows[i]["QTY"].ToString());
                    }
                    node.Row["NAME1"] = name;
                    double discountAmount = clsUtil.str2float(_grid.Rows[i]["DC_AMT"]);
                    // A manual discount and a percentage discount are shown as the stored amount.
                    // A fixed per-unit amount is multiplied by the quantity. For example, a fixed
                    // DC_AMT of 2 on QTY 3 shows −6.
                    if (OrderHelper.IsManualItemDiscount(_grid.Rows[i]["DC_BAS"]?.ToString()))
                    {
                        node.Row["PRICE"] = discountAmount * -1.0;
                    }
                    else if (!OrderHelper.IsPercentageItemDiscount(_grid.Rows[i]["DC_BAS"]?.ToString()))
                    {
                        node.Row["PRICE"] = discountAmount * -1.0 * quantity;
                    }
                    else
                    {
                        node.Row["PRICE"] = discountAmount * -1.0;
                    }
                }
                // Memo rows get the KitchenMemos object itself as UserData, not a Grd_UserData, so
                // this check skips them when a later row position holds one.
                if (_grid.Rows[i].UserData != null && _grid.Rows[i].UserData.GetType() == typeof(Grd_UserData))
                {
                    Grd_UserData grd_UserData = (Grd_UserData)_grid.Rows[i].UserData;
                    Dictionary<string, KitchenMemos> kitchenMemoTypeOfKitchenMemo = grd_UserData.KitchenMemoTypeOfKitchenMemo;
                    if (kitchenMemoTypeOfKitchenMemo != null)
                    {
                        foreach (string key in kitchenMemoTypeOfKitchenMemo.Keys)
                        {
                            string memoText = string.Empty;
                            Node node2 = _grid.Rows[i].Node.AddNode(NodeTypeEnum.LastChild, "");
                            if (_grid.Rows[i]["DD"] != null && _grid.Rows[i]["DD"].ToString().IndexOf("*") > -1)
                            {
                                node2.Row.StyleNew.BackColor = clsConfig.GetGridMarkColor();
                            }
                            KitchenMemos kitchenMemos = kitchenMemoTypeOfKitchenMemo[key];
                            node2.Row.UserData = kitchenMemos;
                            memoText = kitchenMemos.GetKitchenMemo;
                            node2.Row["SNO"] = _grid.Rows[i]["SNO"];
                            node2.Row["NAME1"] = memoText;
                        }
                    }
                }
            }
            _grid.AutoSizeRows();
            _grid.Redraw = true;
        }

        /// <summary>
        /// Removes every data row whose LNO is null, which covers the discount and memo rows added
        /// by DispDiscount. Rows built by DispCheck, SplitPromRow, AddCourseHeaderRow and the free
        /// markers all have an LNO and are kept. Deleting from the bottom up keeps the indices
        /// still to be visited valid.
        /// </summary>
        public static void RemoveDiscount(ZENMETOR.Util.POSGrid _grid)
        {
            _grid.Redraw = false;
            for (int i = _grid.Rows.Count - 1; i > 0; i--)
            {
                if (_grid.Rows[i]["LNO"] == null)
                {
                    _grid.Rows.Remove(i);
                }
            }
            _grid.Redraw = true;
        }

        /// <summary>
        /// Moves FreeCount units of a promotion row into a new free row. Example: a row with QTY 3
        /// and ORGPRICE 4 split by 1 becomes QTY 2 with PRICE 8, and the new row gets QTY 1 with
        /// PRICE 4 and IsFree set. The new row's PRICE is not zeroed. The price drops to 0 later,
        /// when CreateOrderItemsFromGrid sets OverridePrice for free lines.
        /// </summary>
        private static void SplitPromRow(ref ZENMETOR.Util.POSGrid grid, C1.Win.C1FlexGrid.Row OriginalRow, double FreeCount, double? nettotal = null, double? netPrice = null)
        {
            OriginalRow["QTY"] = clsUtil.str2float(OriginalRow["QTY"]) - FreeCount;
            OriginalRow["PRICE"] = clsUtil.str2float(OriginalRow["QTY"]) * clsUtil.str2float(OriginalRow["ORGPRICE"]);
            // The new row is appended at the end of the grid as a level-0 node, and every column
            // is copied from the original, including LNO and promotion counts.
            C1.Win.C1FlexGrid.Row row = grid.Rows.Add();
            row.IsNode = true;
            row.Node.Level = 0;
            for (int i = 0; i < grid.Cols.Count; i++)
            {
                row[i] = OriginalRow[i];
            }
            // The new row takes the next SNO when it is free, and otherwise the largest SNO plus
            // one. For example, original SNO 4 with 5 already in use and a maximum of 7 gives 8.
            int freeSno = clsUtil.str2int32(OriginalRow["SNO"]?.ToString()) + 1;
            if (!grid.Rows.OfType<C1.Win.C1FlexGrid.Row>().Any((C1.Win.C1FlexGrid.Row m) => m["SNO"].ToString() == freeSno.ToString()))
            {
                row["SNO"] = freeSno;
                row.Node.Row["SNO"] = freeSno;
            }
            else
            {
                row["SNO"] = grid.Rows.OfType<C1.Win.C1FlexGrid.Row>().Max((C1.Win.C1FlexGrid.Row m) => clsUtil.str2int32(m["SNO"]?.ToString())) + 1;
                row.Node.Row["SNO"] = grid.Rows.OfType<C1.Win.C1FlexGrid.Row>().Max((C1.Win.C1FlexGrid.Row m) => clsUtil.str2int32(m["SNO"]?.ToString())) + 1;
            }
            // The row shares the original's style object rather than a copy.
            row.Style = OriginalRow.Style;
            row["QTY"] = FreeCount;
            row["PRICE"] = clsUtil.str2float(row["QTY"]) * clsUtil.str2float(row["ORGPRICE"]);
            row["IsFree"] = true;
            row["IsPromotion"] = true;
            row["FreeCount"] = 0;
            Node node = row.Node.AddNode(NodeTypeEnum.FirstChild, "");
            node.Row.StyleNew.Font = new Font("Arial", 9f, FontStyle.Italic, GraphicsUnit.Point);
            node.Row.StyleNew.ForeColor = Color.SkyBlue;
            node.Row["ITEM_CODE"] = row.Node.Row["ITEM_CODE"];
            node.Row["NAME1"] = clsConfig.getmsg("6307");
            node.Row["PRICE"] = "0";
            node.Row["ORGPRICE"] = clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
            node.Row["LEVEL"] = node.Level;
            node.Row["SNO"] = freeSno;
            node.Row["LNO"] = "0";
            node.Row["DD"] = "";
            node.Row["TM_CODE"] = row.Node.Row["TM_CODE"];
            node.Row["IsFree"] = true;
            node.Row["IsPromotion"] = true;
            node.Row["FreeCount"] = 0;
        }

        /// <summary>
        /// Spreads BuyCount units of PromoApplied over the non-free data rows that still have
        /// unapplied quantity, in grid order, and only over rows of itemCode when one is given.
        /// Rows not yet applied take all of their QTY or what is left, whichever is smaller. For
        /// example, BuyCount 3 over rows with QTY 2 and 4 gives PromoApplied 2 and 1. The loop does
        /// not stop when nothing is left, and later rows then get 0 or an increment of 0.
        /// </summary>
        private static void ApplyPromo(ref ZENMETOR.Util.POSGrid grid, double BuyCount, string itemCode = null)
        {
            double remaining;
            IEnumerable<C1.Win.C1FlexGrid.Row> rows;
            remaining = BuyCount;
            // SkipWhile drops only the leading header row, because row 0 is the only row with
            // index 0.
            rows = from m in grid.Rows.OfType<C1.Win.C1FlexGrid.Row>().SkipWhile((C1.Win.C1FlexGrid.Row m) => m.Index == 0)
                         where clsUtil.str2int32(m["PromoApplied"]?.ToString()) < clsUtil.str2int32(m["QTY"]?.ToString()) && (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true")
                         select m;
            if (!string.IsNullOrEmpty(itemCode))
            {
                rows = from m in rows
                             where m["ITEM_CODE"].ToString().Equals(itemCode)
                             select m;
            }
            foreach (C1.Win.C1FlexGrid.Row item in rows)
            {
                if (clsUtil.str2int32(item["PromoApplied"]?.ToString()) <= 0)
                {
                    if (clsUtil.str2int32(item["QTY"]?.ToString()) < remaining)
                    {
                        item["PromoApplied"] = item["QTY"];
                        remaining -= clsUtil.str2int32(item["PromoApplied"]?.ToString());
                    }
                    else
                    {
                        item["PromoApplied"] = remaining;
                        remaining -= clsUtil.str2int32(item["PromoApplied"]?.ToString());
                    }
                    continue;
                }
                // The increment is limited to the units still owed and to the row's unapplied
                // quantity, so the running remainder does not go negative.
                int applied = clsUtil.str2int32(item["PromoApplied"]?.ToString());
                double add = Math.Min(remaining, clsUtil.str2int32(item["QTY"]?.ToString()) - applied);
                item["PromoApplied"] = applied + add;
                remaining -= add;
            }
        }

        /// <summary>
        /// Undoes the promotion state so CalcTotal can apply it again. Each free promotion row
        /// becomes non-free, gets PromoApplied 0 and has its FreeCount reloaded from F_FREEPROM,
        /// and its free child rows are collected. Rows created earlier by SplitPromRow are not
        /// merged back and keep their own quantities. IsFree is cast straight to bool here, so the
        /// cell must hold a bool.
        /// </summary>
        private static void ResetPromotion(ZENMETOR.Util.POSGrid grid, string strProcess)
        {
            List<Node> list = new List<Node>();
            foreach (C1.Win.C1FlexGrid.Row item in from m in grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                                   where m["IsPromotion"]?.ToString().ToLower() == "true" && m["IsFree"] != null && (bool)m["IsFree"]
                                                   select m)
            {
                string item_code = item["ITEM_CODE"]?.ToString();
                // The base price is kept in ORGPRICE. Size and modifier prices are added by
                // CalcPrice, so they are not included here.
                double orgPrice = clsUtil.str2float(item["ORGPRICE"]?.ToString());
                item["ORGPRICE"] = orgPrice;
                item["IsFree"] = false;
                item["PromoApplied"] = 0;
                // A process name longer than one character is converted with convprocess before
                // the DB call, and a one-character process is passed as it is.
                item["FreeCount"] = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT dbo.F_FREEPROM('" + SqlText(item_code) + "','" + SqlText((strProcess.Length > 1) ? clsOrdCommon.convprocess(strProcess) : strProcess) + "')", Log: true));
                ArrayList childNodes = new ArrayList();
                grid.GetChild(item.Node, ball: false, childNodes);
                foreach (Node child in childNodes)
                {
                    if (child.Row["IsFree"] != null && (bool)child.Row["IsFree"])
                    {
                        list.Add(child);
                    }
                }
            }
            // After the free rows are cleared, every data row's PromoApplied is reset, so
            // ApplyPromo starts counting from zero.
            foreach (C1.Win.C1FlexGrid.Row row in grid.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where((C1.Win.C1FlexGrid.Row m) => m.Index != 0))
            {
                row["PromoApplied"] = 0;
            }
            // The free markers are removed after the loop, so the row list is not changed while it
            // is being enumerated.
            foreach (Node freeNode in list)
            {
                freeNode.RemoveNode();
            }
        }

        /// <summary>
        /// Marks the cheapest qualifying rows free for one buy-X-get-Y group. If itemCode is null
        /// or blank, the filter accepts every row, so the whole promotion pool is treated as one
        /// group. The free quantity is computed from promotionItems with buyCount reduced by one.
        /// For example, buy 2 get 1 with 7 items gives buyPart = 1 and cycleSize = 2. Then cycles = 3 and
        /// remainderQty = 1, which is not above 1, so 3 units become free.
        /// </summary>
        private static void ProcessPromotion(ref ZENMETOR.Util.POSGrid grid, double buyCount, double freeCnt, double promotionItems, string itemCode = null)
        {
            // The filter is applied together with the rule checks on each lookup below. Rows must
            // match this exact BuyCount and FreeCount text, so rows of other rules are left alone.
            Func<C1.Win.C1FlexGrid.Row, bool> filter = null;
            if (!string.IsNullOrWhiteSpace(itemCode))
            {
                filter = (C1.Win.C1FlexGrid.Row m) => m["ITEM_CODE"].ToString().Equals(itemCode);
            }
            else
            {
                filter = (C1.Win.C1FlexGrid.Row m) => m["ITEM_CODE"].ToString().Equals(m["ITEM_CODE"].ToString());
            }
            // The buy side is counted as buyCount minus one. Every cycle therefore spans cycleSize =
            // buyCount - 1 + freeCnt units.
            double buyPart = clsUtil.str2float(buyCount.ToString()) - 1.0;
            double freeQty = 0.0;
            double cycleSize = buyPart + clsUtil.str2float(freeCnt.ToString());
            double cycles = Math.Floor(clsUtil.str2float(promotionItems.ToString()) / cycleSize);
            double remainderQty = clsUtil.str2float(promotionItems.ToString()) - cycles * cycleSize;
            // A leftover past the buy part of a partial cycle adds the excess as free units. For
            // example, buy 3 get 1 with 9 items gives cycleSize = 3, cycles = 3, remainderQty = 0, so 3 units are
            // free.
            if (remainderQty > buyPart)
            {
                freeQty = cycles * clsUtil.str2float(freeCnt.ToString()) + remainderQty - buyPart;
            }
            else
            {
                freeQty = cycles * clsUtil.str2float(freeCnt.ToString());
            }
            // If nothing qualifies, or freeQty is NaN, the method returns before touching the grid.
            // Writing !(x > 0) also covers the NaN case.
            if (!(freeQty > 0.0))
            {
                return;
            }
            double freeq = freeQty;
            // Runs up to freeQty rounds. Each round picks the cheapest qualifying non-free row,
            // the last one when prices tie, and frees some or all of it until freeq reaches zero.
            // Rounds after freeq reaches zero do nothing beyond the two lookups.
            for (int i = 0; i < freeQty; i++)
            {
                string MinimumPrice = (from m in grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                       where filter(m) && m["IsPromotion"]?.ToString().ToLower() == "true" && m["BuyCount"]?.ToString() == buyCount.ToString() && m["FreeCount"]?.ToString() == freeCnt.ToString() && (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true")
                                       select m).Min((C1.Win.C1FlexGrid.Row m) => clsUtil.str2float(m["ORGPRICE"]?.ToString())).ToString();
                C1.Win.C1FlexGrid.Row row = (from m in grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                             where filter(m) && m["IsPromotion"]?.ToString().ToLower() == "true" && m["BuyCount"]?.ToString() == buyCount.ToString() && m["FreeCount"]?.ToString() == freeCnt.ToString() && clsUtil.str2float(m["ORGPRICE"]?.ToString()) == clsUtil.str2float(MinimumPrice) && (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true")
                                             select m).LastOrDefault();
                if (row != null)
                {
                    // nonFreeRow is a same-named, same-price row that is still explicitly non-free. Free
                    // quantity moved onto row is taken from it.
                    C1.Win.C1FlexGrid.Row nonFreeRow = (from m in grid.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                                  where filter(m) && m["IsPromotion"]?.ToString().ToLower() == "true" && m["BuyCount"]?.ToString() == buyCount.ToString() && m["FreeCount"]?.ToString() == freeCnt.ToString() && clsUtil.str2float(m["ORGPRICE"]?.ToString()) == clsUtil.str2float(MinimumPrice) && (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() == "false") && m["NAME1"] == row["NAME1"]
                                                  select m).LastOrDefault();
                    if (freeq > 0.0)
                    {
                        // A row whose whole quantity fits into the free units still owed becomes
                        // free as it is.
                        if (clsUtil.str2float(row["QTY"]?.ToString()) <= freeq)
                        {
                            if (row["IsFree"]?.ToString().ToLower() == "true")
                            {
                                if (clsUtil.str2float(row["QTY"]?.ToString()) > 1.0)
                                {
                                    freeq = freeQty - clsUtil.str2float(row["QTY"].ToString());
                                    row["QTY"] = clsUtil.str2float(row["QTY"].ToString()) + freeq;
                                    row["PRICE"] = clsUtil.str2float(row["QTY"]) * clsUtil.str2float(row["ORGPRICE"]);
                                    row["FreeCount"] = 0;
                                    if (nonFreeRow != null)
                                    {
                                        nonFreeRow["QTY"] = clsUtil.str2float(nonFreeRow["QTY"]?.ToString()) - freeq;
                                        nonFreeRow["PRICE"] = clsUtil.str2float(nonFreeRow["QTY"]) * clsUtil.str2float(nonFreeRow["ORGPRICE"]);
                                        nonFreeRow["PromoApplied"] = buyCount;
                                    }
                                    if (clsUtil.str2float(nonFreeRow["QTY"]?.ToString()) < 1.0)
                                    {
                                        grid.Rows.Remove(nonFreeRow);
                                    }
                                    continue;
                                }
                            }
                            // The row is flagged free and gets a free marker child, freeq drops by
                            // its QTY, and ApplyPromo records BuyCount paid units against the rows
                            // still non-free. For example, with freeq 2 and a cheapest row of QTY
                            // 1, the row becomes free and 1 unit remains owed.
                            if (clsUtil.str2float(row["QTY"]?.ToString()) <= freeq)
                            {
                                freeq -= clsUtil.str2float(row["QTY"]?.ToString());
                                row["IsFree"] = true;
                                row["FreeCount"] = 0;
                                Node node = row.Node.AddNode(NodeTypeEnum.FirstChild, "");
                                node.Row.StyleNew.Font = new Font("Arial", 9f, FontStyle.Italic, GraphicsUnit.Point);
                                node.Row.StyleNew.ForeColor = Color.SkyBlue;
                                node.Row["ITEM_CODE"] = row.Node.Row["ITEM_CODE"];
                                node.Row["NAME1"] = clsConfig.getmsg("6307");
                                node.Row["PRICE"] = "0";
                                node.Row["ORGPRICE"] = clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                                node.Row["LEVEL"] = node.Level;
                                node.Row["SNO"] = row["SNO"];
                                node.Row["LNO"] = row.Node.Row["LNO"];
                                node.Row["DD"] = "";
                                node.Row["TM_CODE"] = row.Node.Row["TM_CODE"];
                                node.Row["IsFree"] = true;
                                node.Row["FreeCount"] = 0;
                                ApplyPromo(ref grid, buyCount, itemCode);
                            }
                            else if (clsUtil.str2float(row["QTY"]?.ToString()) > freeCnt)
                            {
                                SplitPromRow(ref grid, row, freeCnt);
                                ApplyPromo(ref grid, buyCount, itemCode);
                                freeq -= clsUtil.str2float(row["QTY"]?.ToString());
                            }
                            else if (clsUtil.str2float(row["QTY"]?.ToString()) == freeq || clsUtil.str2float(row["QTY"]?.ToString()) == freeCnt)
                            {
                                freeq -= clsUtil.str2float(row["QTY"]?.ToString());
                                row["IsFree"] = true;
                                row["FreeCount"] = 0;
                                Node node2 = row.Node.AddNode(NodeTypeEnum.FirstChild, "");
                                node2.Row.StyleNew.Font = new Font("Arial", 9f, FontStyle.Italic, GraphicsUnit.Point);
                                node2.Row.StyleNew.ForeColor = Color.SkyBlue;
                                node2.Row["ITEM_CODE"] = row.Node.Row["ITEM_CODE"];
                                node2.Row["NAME1"] = clsConfig.getmsg("6307");
                                node2.Row["PRICE"] = "0";
                                node2.Row["ORGPRICE"] = clsUtil.str2float("0").ToString(PME_Common.PriceFormat);
                                node2.Row["LEVEL"] = node2.Level;
                                node2.Row["SNO"] = row["SNO"];
                                node2.Row["LNO"] = row.Node.Row["LNO"];
                                node2.Row["DD"] = "";
                                node2.Row["TM_CODE"] = row.Node.Row["TM_CODE"];
                                node2.Row["IsFree"] = true;
                                node2.Row["FreeCount"] = 0;
                                ApplyPromo(ref grid, buyCount, itemCode);
                            }
                        }
                        else
                        {
                            // A row larger than the free units still owed is split, and only freeq
                            // units move to a new free row. For example, with freeq 1 and a row of
                            // QTY 3, the row keeps 2 and a new free row with 1 is appended.
                            SplitPromRow(ref grid, row, freeq);
                            ApplyPromo(ref grid, buyCount, itemCode);
                            // This sets freeq to zero, so the remaining rounds change nothing.
                            freeq -= freeq;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the unrounded line value (ORGPRICE + SPRICE + MPRICE) × QTY, with no weight
        /// handling and no discount. For example, 5 + 1 + 0.5 at QTY 2 gives 13. All four cells
        /// must be non-null, because each is read with ToString.
        /// </summary>
        public static double itemTPrice(C1.Win.C1FlexGrid.Row _row)
        {
            double unitPrice = 0.0;
            double qty = 0.0;
            unitPrice = clsUtil.str2float(_row["ORGPRICE"].ToString()) + clsUtil.str2float(_row["SPRICE"].ToString()) + clsUtil.str2float(_row["MPRICE"].ToString());
            qty = clsUtil.str2float(_row["QTY"].ToString());
            return unitPrice * qty;
        }

        /// <summary>
        /// Links a coupon to a check through the cloud service. It returns true without doing
        /// anything when the guid is blank or shorter than 12 characters, or when coupons are not
        /// managed online. Otherwise the result is the success flag returned by the service, or
        /// false when the call throws.
        /// </summary>
        public static bool UpdateCouponReceiptNoCloud(string couponNo, string guid, string checkLink, TABLEINFO m_tinfo)
        {
            bool updated = true;
            if (string.IsNullOrWhiteSpace(guid) || guid.Length < 12)
            {
                return updated;
            }
            if (CloudRepository.ManageCouponsOnline)
            {
                updated = false;
                DataTable dataTable = new DataTable();
                // When the cloud setting row is missing or expired, a message is shown, but the
                // update is still attempted.
                clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dataTable, Log: true);
                if (dataTable.Rows.Count == 0)
                {
                    PME_Common.ShowMessageDialog(7668);
                }
                PME_Common.ShowPleaseWait();
                try
                {
                    // The service returns an array: element 0 is the success flag and element 1 is
                    // a result code, which is shown as a message when the update fails.
                    var couponResult = REST_Helper.UpdateCouponCheckNo(new object[] { couponNo, CloudRepository.ServerKey, guid, checkLink });
                    updated = (bool)couponResult[0];
                    int res_code = clsUtil.str2int32(couponResult[1]);
                    if (!updated)
                    {
                        PME_Common.ShowMessageDialog(res_code);
                    }
                    else
                    {
                        // On success the pending coupon check number is cleared from the table
                        // info.
                        m_tinfo.CouponCheckNo = string.Empty;
                    }
                }
                catch
                {
                    PME_Common.ShowMessageDialog(7677);
                }
                finally
                {
                    // The please-wait indicator is hidden whether or not the call throws.
                    PME_Common.HidePleaseWait();
                }
            }
            return updated;
        }

        /// <summary>
        /// Adds a cancellation row for srcRow. It copies every column except QTY, DD, CANCEL_SNO,
        /// SNO and PRICE, negates QTY and PRICE, points CANCEL_SNO at the source SNO and gives the
        /// row the next free SNO. For example, a line with SNO 3, QTY 2 and PRICE 13 gets a row
        /// with QTY −2, PRICE −13 and CANCEL_SNO 3. DD stays empty, so hasCancelMaxQty sees the row
        /// as unsaved until it is reloaded with a "*".
        /// </summary>
        public static void AddNegRow(ZENMETOR.Util.POSGrid grdDatas, C1.Win.C1FlexGrid.Row srcRow, string cancelReason = null)
        {
            grdDatas.Redraw = false;
            // The SNO is worked out before the new row exists, so the new row's own SNO cell
            // cannot affect the maximum.
            int nextSNO = GetNextSNO(grdDatas);
            int? courseInsertAtIndex = string.IsNullOrWhiteSpace(srcRow["Course"]?.ToString()) ? null : GetOrAddCourseHeaderRowIndex(grdDatas, srcRow["Course"]?.ToString());
            // A row with a course is inserted at the end of its course section, and a row without
            // one is appended.
            C1.Win.C1FlexGrid.Row row = courseInsertAtIndex.HasValue ? grdDatas.Rows.Insert(courseInsertAtIndex.Value) : grdDatas.Rows.Add();
            bool isWeighed = false;
            if (srcRow["WEIGHT"]?.ToString() == "1")
            {
                isWeighed = true;
            }
            foreach (C1.Win.C1FlexGrid.Column col in grdDatas.Cols)
            {
                if (col.Name != "QTY" && col.Name != "DD" && col.Name != "CANCEL_SNO" && col.Name != "SNO" && col.Name != "PRICE")
                {
                    row[col.Name] = srcRow[col.Name];
                }
                else if (col.Name == "QTY")
                {
                    row[col.Name] = clsUtil.str2float(srcRow[col.Name]?.ToString()) * -1.0;
                }
                else if (col.Name == "CANCEL_SNO")
                {
                    row[col.Name] = srcRow["SNO"];
                }
                else if (col.Name == "PRICE")
                {
                    if (isWeighed)
                    {
                        row[col.Name] = -1.0 * clsUtil.str2float(srcRow["PRICE"]?.ToString());
                    }
                    else
                    {
                        row[col.Name] = -1.0 * clsUtil.str2float(srcRow["PRICE"]?.ToString());
                    }
                }
            }
            // Node level and tree state come from the source row, so the new row appears at the
            // same depth.
            row.IsNode = srcRow.IsNode;
            row.Node.Level = srcRow.Node.Level;
            row["SNO"] = nextSNO.ToString();
            row["Course"] = srcRow["Course"];
            if (!string.IsNullOrWhiteSpace(cancelReason))
            {
                row["CANCEL_REASON"] = cancelReason;
            }
            // Every descendant of the source is copied, because ball is true, in the order
            // GetChild finds them. The copies go right after the new row in a course section, or
            // at the end of the grid otherwise. CopyRow does not copy QTY or UserData, and the
            // copies all take the new SNO.
            if (hasChild(srcRow.Node))
            {
                ArrayList list = new ArrayList();
                GetChild(grdDatas, srcRow.Node, ball: true, list);
                int childIndex = row.Index;
                foreach (Node item in list)
                {
                    C1.Win.C1FlexGrid.Row childRow = courseInsertAtIndex.HasValue ? grdDatas.Rows.Insert(++childIndex) : grdDatas.Rows.Add();
                    CopyRow(grdDatas, item.Row, childRow);
                    childRow["SNO"] = nextSNO.ToString();
                    // For child rows with an LNO, the modifier or size data is rebuilt from the
                    // visible cells, because CopyRow leaves UserData behind.
                    // CreateOrderItemsFromGrid reads that data. Discount and memo rows have no LNO
                    // and keep only their copied cells.
                    if (!string.IsNullOrEmpty(Convert.ToString(item.Row["LNO"])))
                    {
                        if (!string.IsNullOrEmpty(item.Row["ADDTYPECODE"]?.ToString()))
                        {
                            ADDTYPEINFO aDDTYPEINFO = default(ADDTYPEINFO);
                            aDDTYPEINFO.addtypecode = ((item.Row["ADDTYPECODE"] == null) ? "" : item.Row["ADDTYPECODE"].ToString());
                            aDDTYPEINFO.entityname = item.Row["NAME1"].ToString();
                            aDDTYPEINFO.modifier_hcode = ((item.Row["MODIFIER_HCODE"] == null) ? "" : item.Row["MODIFIER_HCODE"].ToString());
                            aDDTYPEINFO.modifier_ecode = ((item.Row["MODIFIER_ECODE"] == null) ? "" : item.Row["MODIFIER_ECODE"].ToString());
                            aDDTYPEINFO.price = item.Row["ORGPRICE"].ToString();
                            Grd_UserData userData = ((Grd_UserData?)childRow.UserData) ?? default(Grd_UserData);
                            userData.ModifierData = aDDTYPEINFO;
                            childRow.UserData = userData;
                        }
                        else if (!string.IsNullOrEmpty(item.Row["SizeCode"]?.ToString()))
                        {
                            Models.ItemSize itemSize = new Models.ItemSize();
                            itemSize.SizeCode = item.Row["SizeCode"]?.ToString();
                            itemSize.Price = clsUtil.str2float(item.Row["SizePrice"]?.ToString());
                            itemSize.Name = item.Row["NAME1"]?.ToString();
                            Grd_UserData userData = ((Grd_UserData?)childRow.UserData) ?? default(Grd_UserData);
                            userData.SizeData = itemSize;
                            childRow.UserData = userData;
                        }
                    }
                }
                // The new row is collapsed and scrolled to the top.
                row.Node.Expanded = false;
            }
            grdDatas.TopRow = row.Index;
            grdDatas.Redraw = true;
        }

        /// <summary>
        /// Returns the largest SNO among the data rows plus one, or 1 when only the header row
        /// exists. For example, SNOs 1, 2 and 5 give 6. Course headers have SNO 0 and do not change
        /// the result. Every data row needs a non-null SNO, because each one is read with ToString.
        /// </summary>
        public static int GetNextSNO(ZENMETOR.Util.POSGrid grdDatas)
        {
            int result = 1;
            if (grdDatas.Rows.Count != 1)
            {
                result = grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>().Skip(1).Select((C1.Win.C1FlexGrid.Row x) => clsUtil.str2int32(x["SNO"].ToString())).DefaultIfEmpty(1).Max() + 1;
            }
            return result;
        }

        /// <summary>
        /// Appends to _al the nodes of all rows whose parent node is _node's row, in grid order,
        /// scanning the whole grid on each call. With ball true, each child's descendants follow it
        /// right after it, depth first. The return value is 0, and the results are only in _al.
        /// </summary>
        public static int GetChild(this ZENMETOR.Util.POSGrid grdDatas, Node _node, bool ball, ArrayList _al)
        {
            for (int i = 1; i < grdDatas.Rows.Count; i++)
            {
                if (grdDatas.Rows[i].Node.GetNode(NodeTypeEnum.Parent) != null && grdDatas.Rows[i].Node.GetNode(NodeTypeEnum.Parent).Row == _node.Row)
                {
                    _al.Add(grdDatas.Rows[i].Node);
                    if (grdDatas.Rows[i].Node.Children != 0 && ball)
                    {
                        GetChild(grdDatas, grdDatas.Rows[i].Node, ball, _al);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// A node counts as having children when its child count is not zero.
        /// </summary>
        public static bool hasChild(Node _node)
        {
            if (_node.Children != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks for a row in the CANCEL_SNO column that cancels srcRow. If there is none, the
        /// result is false. If there is one, the result is true unless hasCancelMaxQty still finds
        /// quantity left. For example, a line of QTY 2 with a saved cancellation of −2 gives 0, so
        /// the result is true. A cancellation of −1 leaves 1, so the result is false. A result of
        /// −1 from hasCancelMaxQty also gives true.
        /// </summary>
        public static bool hasCancel(ZENMETOR.Util.POSGrid grdDatas, C1.Win.C1FlexGrid.Row srcRow)
        {
            int voidRow = grdDatas.FindRow(srcRow["SNO"], 1, grdDatas.Cols.IndexOf("CANCEL_SNO"), false);
            if (voidRow > 0)
            {
                if (hasCancelMaxQty(grdDatas, srcRow) > 0.0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the quantity of a line still left after its cancellation rows. It starts from
        /// the line's QTY and adds the negative QTY of each row whose CANCEL_SNO points at it. When
        /// srcRow is itself a cancellation row, that row is skipped. The result is −1 when a
        /// cancellation row has no "*" in DD, or when any step throws. For example, QTY 3 with
        /// saved cancellations of −1 and −1 gives 1.
        /// </summary>
        public static double hasCancelMaxQty(ZENMETOR.Util.POSGrid grdDatas, C1.Win.C1FlexGrid.Row srcRow)
        {
            bool isOriginal = true;
            isOriginal = ((srcRow["CANCEL_SNO"] == null) ? true : (string.IsNullOrEmpty(srcRow["CANCEL_SNO"].ToString()) ? true : false));
            int start = 1;
            int prevStart = 1;
            double totalQty = 0.0;
            int itemRow = 0;
            object itemSno = null;
            try
            {
                // For an original line, the grid's currently selected row (grdDatas.Row) is read,
                // not srcRow. For a cancellation row, the line it cancels is looked up by SNO.
                itemRow = ((!isOriginal) ? grdDatas.FindRow(srcRow["CANCEL_SNO"], start, grdDatas.Cols.IndexOf("SNO"), false) : grdDatas.Row);
                itemSno = grdDatas.Rows[itemRow]["SNO"];
                totalQty = clsUtil.str2float(grdDatas.Rows[itemRow]["QTY"].ToString());
                // FindRow returns −1 when no further match exists, which ends the loop. The check
                // of start against prevStart also ends it if the search stops moving forward.
                while (start >= 0)
                {
                    prevStart = start;
                    start = grdDatas.FindRow(itemSno, start + 1, grdDatas.Cols.IndexOf("CANCEL_SNO"), false);
                    if (start >= 0 && start != prevStart)
                    {
                        if (!isOriginal && grdDatas.Rows[start]["SNO"] == srcRow["SNO"])
                        {
                            continue;
                        }
                        // An original line with an unsaved cancellation row, where DD is null,
                        // returns −1.
                        if (isOriginal && grdDatas.Rows[start]["DD"] == null)
                        {
                            return -1.0;
                        }
                        if (grdDatas.Rows[start]["DD"].ToString().IndexOf("*") < 0)
                        {
                            return -1.0;
                        }
                        totalQty += clsUtil.str2float(grdDatas.Rows[start]["QTY"].ToString());
                    }
                    else if (start == prevStart)
                    {
                        break;
                    }
                }
                return totalQty;
            }
            catch
            {
                return -1.0;
            }
        }

        /// <summary>
        /// Copies every column except QTY, DD, CANCEL_SNO and SNO from one row to another, and sets
        /// the target's node flag and level from the source. UserData is not copied.
        /// </summary>
        public static void CopyRow(ZENMETOR.Util.POSGrid grdDatas, C1.Win.C1FlexGrid.Row srcRow, C1.Win.C1FlexGrid.Row tgtrow)
        {
            foreach (C1.Win.C1FlexGrid.Column col in grdDatas.Cols)
            {
                if (col.Name != "QTY" && col.Name != "DD" && col.Name != "CANCEL_SNO" && col.Name != "SNO")
                {
                    tgtrow[col.Name] = srcRow[col.Name];
                }

                tgtrow.IsNode = srcRow.IsNode;
                tgtrow.Node.Level = srcRow.Node.Level;
            }
        }

        /// <summary>
        /// Turns the grid rows into the order's items, sub-items and modifiers. Rows of
        /// cancellation entries are left out. Instead, the line they cancel is marked Cancelled.
        /// The rows are visited sorted by SNO and then LNO, and OrderBy is stable, so a modifier,
        /// which has the same SNO and LNO as its owner and sits below it in the grid, comes right
        /// after its owner. Null price and discount cells are set to 0 or to an empty string on the
        /// rows that are visited.
        /// </summary>
        internal static void CreateOrderItemsFromGrid(Order order, ZENMETOR.Util.POSGrid grdDatas, string discountAuth, out List<string> snoToPrintNow)
        {
            OrderItem majorSelectedItem = null;
            OrderItem item3 = null;
            Dictionary<string, string> cancelledSNOs = new Dictionary<string, string>();
            snoToPrintNow = new List<string>();
            // First pass: each row with a CANCEL_SNO is recorded as its own SNO mapped to the SNO
            // it cancels. Only the first row for a given SNO is kept, so child rows of a
            // cancellation, which share its SNO, do not cause a duplicate-key error.
            for (int i = 1; i < grdDatas.Rows.Count; i++)
            {
                if (grdDatas.Rows[i]["SNO"] != null && !cancelledSNOs.Any(o => o.Key == grdDatas.Rows[i]["SNO"].ToString()))
                {
                    if (!string.IsNullOrEmpty(grdDatas.Rows[i]["CANCEL_SNO"]?.ToString()))
                    {
                        cancelledSNOs.Add(grdDatas.Rows[i]["SNO"].ToString(), grdDatas.Rows[i]["CANCEL_SNO"].ToString());
                    }
                }
            }
            // Rows with a null SNO, and every row of a cancellation entry, are skipped.
            foreach (C1.Win.C1FlexGrid.Row gridRow in from x in grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>() orderby clsUtil.str2int32(x["SNO"]), clsUtil.str2int32(x["LNO"]) select x)
            {
                if (gridRow["SNO"] == null || (!string.IsNullOrWhiteSpace(gridRow["SNO"]?.ToString()) && cancelledSNOs.ContainsKey(gridRow["SNO"].ToString())))
                {
                    continue;
                }
                // A row without QTY, such as a child row copied by AddNegRow, takes the QTY of the
                // row found by matching its SNO text in column 0, or 1 when that cell is also
                // empty.
                string quantity = ((gridRow["QTY"] != null) ? gridRow["QTY"].ToString() : "1");
                if (gridRow["QTY"] == null)
                {
                    int index = grdDatas.FindRow(gridRow["SNO"].ToString(), 1, 0, true, true, false);
                    quantity = ((grdDatas.Rows[index]["QTY"] != null) ? grdDatas.Rows[index]["QTY"].ToString() : "1");
                }
                if (gridRow["SPRICE"] == null)
                {
                    gridRow["SPRICE"] = 0;
                }
                if (gridRow["PRICE"] == null)
                {
                    gridRow["PRICE"] = 0;
                }
                if (gridRow["MPRICE"] == null)
                {
                    gridRow["MPRICE"] = 0;
                }
                if (string.IsNullOrEmpty(Convert.ToString(gridRow["DC_AMT"])))
                {
                    gridRow["DC_AMT"] = 0;
                }
                if (gridRow["DC_BAS"] == null)
                {
                    gridRow["DC_BAS"] = "";
                }
                if (gridRow["DCTypeName"] == null)
                {
                    gridRow["DCTypeName"] = "";
                }
                if (string.IsNullOrEmpty(Convert.ToString(gridRow["SUBPROCESS"]).Trim()))
                {
                    gridRow["SUBPROCESS"] = "";
                }
                Models.ItemSize itemSize = null;
                // The size for a main line is looked for among its direct children, and the size
                // for a sub-line on its own node. In both cases the node Key is read as
                // Grd_UserData, and a Key of another type is ignored by the empty catch.
                if (clsUtil.str2int32(gridRow["LNO"]?.ToString()) == 0)
                {
                    if (gridRow.Node != null && gridRow.Node.Children > 0)
                    {
                        ArrayList child = new ArrayList();
                        grdDatas.GetChild(gridRow.Node, false, child);
                        foreach (Node childNode in child)
                        {
                            if (clsUtil.str2int32(childNode.Row["LNO"]?.ToString()) > 0 || string.IsNullOrEmpty(childNode.Row["SizeCode"]?.ToString()) || childNode.Key == null)
                            {
                                continue;
                            }
                            try
                            {
                                Grd_UserData grd_UserData = (Grd_UserData)childNode.Key;
                                if (grd_UserData.SizeData != null)
                                {
                                    itemSize = (Models.ItemSize)grd_UserData.SizeData;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(gridRow.Node.Row["SizeCode"]?.ToString()) && gridRow.Node.Key != null)
                {
                    try
                    {
                        Grd_UserData grd_UserData2 = (Grd_UserData)gridRow.Node.Key;
                        if (grd_UserData2.SizeData != null)
                        {
                            itemSize = (Models.ItemSize)grd_UserData2.SizeData;
                        }
                    }
                    catch
                    {
                    }
                }
                // Only rows whose SUBPROCESS is "X", "M" or "S" become order items. Other rows can
                // only become modifiers, below, or are ignored.
                if (IsItem(gridRow))
                {
                    OrderItem orderItem = new OrderItem();
                    orderItem.SNO = clsUtil.str2int32(gridRow["SNO"]);
                    orderItem.LNO = clsUtil.str2int32(gridRow["LNO"]);
                    orderItem.DCAmt = clsUtil.str2float(gridRow["DC_AMT"]?.ToString());
                    orderItem.DCBas = gridRow["DC_BAS"].ToString();
                    orderItem.DCTypeName = gridRow["DCTypeName"].ToString();
                    orderItem.DiscountAuth = gridRow["DC_Auth"]?.ToString();
                    // A line marked "TO BE PRINT" is added to snoToPrintNow with a hold of 1
                    // minute. A DateTime hold gives the whole minutes until that time, rounded up.
                    // For example, 4.2 minutes ahead gives 5, and 2.5 minutes past gives −2. Any
                    // other value gives null.
                    if (gridRow["HOLDTIME"]?.ToString() == "TO BE PRINT")
                    {
                        snoToPrintNow.Add(gridRow["SNO"].ToString());
                        orderItem.HoldTimeInMinute = 1.0;
                    }
                    else
                    {
                        orderItem.HoldTimeInMinute = ((gridRow["HOLDTIME"] is DateTime) ? ((double?)(int)Math.Ceiling(((DateTime)gridRow["HOLDTIME"] - DateTime.Now).TotalMinutes)) : null);
                    }
                    bool isFree = gridRow["IsFree"]?.ToString()?.ToLower() == "true";
                    orderItem.HoldTimeSort = (!string.IsNullOrWhiteSpace(gridRow["HoldTimeSort"]?.ToString())) ? int.Parse(gridRow["HoldTimeSort"].ToString()) : (int?)null;
                    orderItem.HoldTimeTerm = ((!string.IsNullOrWhiteSpace(gridRow["HoldTimeTerm"]?.ToString())) ? gridRow["HoldTimeTerm"]?.ToString() : null);
                    orderItem.HoldTimeView = ((!string.IsNullOrWhiteSpace(gridRow["HoldTimeView"]?.ToString())) ? gridRow["HoldTimeView"]?.ToString() : null);
                    orderItem.IsFree = isFree;
                    // Free lines are priced at 0, and other lines at the rounded ORGPRICE.
                    // HoldTimeSort and SEAT_NO above are parsed with int.Parse, so non-blank
                    // values must be whole numbers.
                    orderItem.OverridePrice = (isFree ? 0.0 : clsUtil.clsRound(clsUtil.str2float(gridRow["ORGPRICE"].ToString())));
                    orderItem.Qty = clsUtil.str2float(quantity);
                    orderItem.SeatNo = ((!string.IsNullOrWhiteSpace(gridRow["SEAT_NO"]?.ToString())) ? new int?(int.Parse(gridRow["SEAT_NO"].ToString())) : null);
                    orderItem.LevelCode = ((string.IsNullOrWhiteSpace(gridRow["LevelCode"]?.ToString())) ? null : gridRow["LevelCode"].ToString());
                    orderItem.Size = ((itemSize == null) ? null : new Models.ItemSize
                    {
                        SizeCode = itemSize.SizeCode,
                        Price = itemSize.Price,
                        OriginalPrice = itemSize.OriginalPrice
                    });
                    orderItem.KitchenMemos.AddRange(GetKitchenMemo(gridRow));
                    orderItem.OriginalPrice = clsUtil.str2float(gridRow["OriginalPrice"]?.ToString());
                    orderItem.PrintOriginalPrice = Convert.ToBoolean(gridRow["PrintOriginalPrice"]);
                    orderItem.ItemEventType = clsUtil.str2int32(gridRow["ItemEventType"]?.ToString());
                    orderItem.ItemEventAmount = clsUtil.str2float(gridRow["ItemEventAmount"]?.ToString());
                    orderItem.EventLinkID = gridRow["EventLinkID"]?.ToString();
                    orderItem.IsHalf = gridRow["Half"]?.ToString() == "1";
                    orderItem.CouponID = (string.IsNullOrWhiteSpace(gridRow["CouponID"]?.ToString()) ? null : gridRow["CouponID"]?.ToString());
                    orderItem.CancelReason = (string.IsNullOrWhiteSpace(gridRow["CANCEL_REASON"]?.ToString()) ? null : gridRow["CANCEL_REASON"]?.ToString());
                    orderItem.IsWeightItem = gridRow["WEIGHT"] != null && gridRow["WEIGHT"].ToString() == "1";
                    orderItem.TaxId = (!string.IsNullOrWhiteSpace(gridRow["TaxId"]?.ToString())) ? clsUtil.str2int32(gridRow["TaxId"]?.ToString()) : (int?)null;
                    orderItem.TaxType = (!string.IsNullOrWhiteSpace(gridRow["TaxType"]?.ToString())) ? (TaxRecordEnum)clsUtil.str2int32(gridRow["TaxType"]?.ToString()) : (TaxRecordEnum?)null;
                    orderItem.SurchargeIncludedValue = clsUtil.str2float(gridRow["SurchargeIncludedInItem"]?.ToString());
                    orderItem.DCAmtByBill = clsUtil.str2float(gridRow["DCAMT_BY_BILL"]?.ToString());
                    orderItem.ItemCourse = gridRow["Course"]?.ToString();
                    // The manual discount code DC998 takes its percentage from ManualDC. Any other
                    // code reads it from column 1 of the discount code's configuration.
                    orderItem.DCPercentage = ((gridRow["DC_BAS"].ToString() == "DC998") ? clsUtil.str2float(gridRow["ManualDC"]?.ToString()) : clsUtil.str2float(clsConfig.codevals(gridRow["DC_BAS"].ToString(), 1)));
                    orderItem.IsSoldAsCombo = gridRow["IsSoldAsCombo"]?.ToString() == "1";
                    orderItem.GrossSales = clsUtil.str2float(gridRow["GrossSales"]?.ToString());
                    orderItem.GrossSalesTaxIncluded = clsUtil.str2float(gridRow["ItemAmount"]?.ToString());
                    orderItem.NetSales = clsUtil.str2float(gridRow["NetSales"]?.ToString());
                    orderItem.TotalDiscountAmount = clsUtil.str2float(gridRow["TotalDiscount"]?.ToString());
                    orderItem.TotalAmount = clsUtil.str2float(gridRow["TotalAmount"]?.ToString());
                    orderItem.Promotion = new ItemPromotion
                    {
                        PromoApplied = clsUtil.str2int32(gridRow["PromoApplied"]),
                        BuyCount = clsUtil.str2int32(gridRow["BuyCount"]),
                        FreeCount = clsUtil.str2int32(gridRow["FreeCount"]),
                        PromType = (PromTypeEnum)clsUtil.str2int32(gridRow["PromType"])
                    };
                    orderItem.EmpCode = gridRow["EmpCode"]?.ToString();
                    orderItem.DisableInventoryDeduction = clsUtil.str2Bool(gridRow["DisableInvDeduction"]?.ToString());
                    orderItem.DCTypeName = gridRow["DCTypeName"]?.ToString();
                    // A main line becomes a top-level order item and the owner of the sub-lines
                    // that follow it. It is marked Cancelled when any cancellation row points at
                    // its SNO, and CancelledBy is taken from the first such row.
                    if (gridRow["LNO"].ToString() == "0")
                    {
                        if (cancelledSNOs.Values.Contains(gridRow["SNO"].ToString()))
                        {
                            orderItem.Cancelled = true;
                            orderItem.CancelledBy = grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where((C1.Win.C1FlexGrid.Row m) => m["CANCEL_SNO"]?.ToString() == gridRow["SNO"].ToString()).Select((C1.Win.C1FlexGrid.Row m) => m["CancelledBy"]?.ToString()).FirstOrDefault();
                        }
                        orderItem.Saleman = (string.IsNullOrEmpty(gridRow["Saleman"]?.ToString()) ? null : gridRow["Saleman"]?.ToString().Trim());
                        orderItem.ItemCode = gridRow["PITEM_CODE"].ToString();
                        // The tax entries are rounded before being attached to the item.
                        if (gridRow["TaxValues"] is List<TaxValues> taxValues)
                        {
                            taxValues.ForEach(delegate (TaxValues x)
                            {
                                x.TaxAmount = clsUtil.clsRound(x.TaxAmount);
                                x.TaxableAmount = clsUtil.clsRound(x.TaxableAmount);
                            });
                            orderItem.TaxValues = taxValues;
                        }
                        try
                        {
                            if (!string.IsNullOrEmpty(gridRow["GroupDiscountType"]?.ToString()))
                            {
                                orderItem.GroupDiscountType = (Group_Discount_Type)gridRow["GroupDiscountType"];
                            }
                        }
                        catch
                        {
                            orderItem.GroupDiscountType = null;
                        }
                        order.OrderItems.Add(orderItem);
                        majorSelectedItem = orderItem;
                    }
                    else
                    {
                        // Sub-lines use ITEM_CODE, while main lines use PITEM_CODE. A sub-line is
                        // attached to the last main line seen, which depends on the LNO-0 row of
                        // the same SNO being sorted first. A quantity of 0 becomes 1.
                        orderItem.ItemCode = gridRow["ITEM_CODE"].ToString();
                        if (!string.IsNullOrWhiteSpace(gridRow["SizeCode"]?.ToString()))
                        {
                            orderItem.Size = new Models.ItemSize
                            {
                                Price = clsUtil.str2float(gridRow["ORGPRICE"].ToString()),
                                SizeCode = gridRow["SizeCode"].ToString()
                            };
                        }
                        if (orderItem.Qty == 0.0)
                        {
                            orderItem.Qty = 1.0;
                        }
                        majorSelectedItem.SubItems.Add(orderItem);
                    }
                    orderItem.staffMeal = ((gridRow["StaffMeal"] != null && gridRow["StaffMeal"].GetType() == typeof(StaffMeal)) ? ((StaffMeal)gridRow["StaffMeal"]) : null);
                    orderItem.CanApplyDiscount = gridRow["DISCOUNTCHK"]?.ToString().ToBool() ?? false;
                    item3 = orderItem;
                    continue;
                }
                // A non-item row with empty SUBPROCESS, modifier data and a parent node becomes a
                // Modifier of the item visited just before it. A blank modifier price counts as 0.
                if (gridRow["SUBPROCESS"].ToString() == "" && gridRow.UserData != null && gridRow.UserData.GetType() == typeof(Grd_UserData) && ((Grd_UserData)gridRow.UserData).ModifierData != null)
                {
                    Node node3 = gridRow.Node.GetNode(NodeTypeEnum.Parent);
                    if (node3 != null)
                    {
                        ADDTYPEINFO aDDTYPEINFO = (ADDTYPEINFO)((Grd_UserData)gridRow.UserData).ModifierData;
                        if (string.IsNullOrEmpty(aDDTYPEINFO.price))
                        {
                            aDDTYPEINFO.price = "0";
                        }
                        item3.Modifiers.Add(new Modifier
                        {
                            ModifierHCode = gridRow["MODIFIER_HCODE"]?.ToString(),
                            AdditionalCode = aDDTYPEINFO.addtypecode,
                            ModifierECode = gridRow["MODIFIER_ECODE"]?.ToString(),
                            Name = gridRow["NAME1"]?.ToString(),
                            OverridePrice = clsUtil.str2float(aDDTYPEINFO.price)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// True only for SUBPROCESS "X", "M" or "S". A null SUBPROCESS gives false.
        /// </summary>
        public static bool IsItem(C1.Win.C1FlexGrid.Row row)
        {
            if (!(row["SUBPROCESS"]?.ToString() == "X") && !(row["SUBPROCESS"]?.ToString() == "M"))
            {
                return row["SUBPROCESS"]?.ToString() == "S";
            }
            return true;
        }

        /// <summary>
        /// Returns the memos stored in the row's Grd_UserData dictionary, or an empty list when the
        /// row has none.
        /// </summary>
        private static List<KitchenMemos> GetKitchenMemo(C1.Win.C1FlexGrid.Row row)
        {
            List<KitchenMemos> list = new List<KitchenMemos>();
            if (row.UserData != null && row.UserData.GetType() == typeof(Grd_UserData))
            {
                Grd_UserData grd_UserData = (Grd_UserData)row.UserData;
                Dictionary<string, KitchenMemos> kitchenMemoTypeOfKitchenMemo = grd_UserData.KitchenMemoTypeOfKitchenMemo;
                if (kitchenMemoTypeOfKitchenMemo != null && kitchenMemoTypeOfKitchenMemo.Values != null && kitchenMemoTypeOfKitchenMemo.Values.Count > 0)
                {
                    list.AddRange(kitchenMemoTypeOfKitchenMemo.Values);
                }
            }
            return list;
        }

        /// <summary>
        /// Decides whether the check may go to payment. It runs through the checks below, some of
        /// which show dialogs, and may replace m_chkinfo with a linked check and set regempcode.
        /// selectCashier says whether a cashier must be chosen for this process type.
        /// </summary>
        public static bool CanTenderOrder(ref SCHKINFO m_chkinfo)
        {
            // Dine-in, take-out and delivery each read their own configuration flag, column 9 of
            // CF111, CF112 and CF114, to decide whether a cashier must be picked. Any other
            // process type never asks.
            bool selectCashier = false;
            switch (m_chkinfo.strprocess)
            {
                case "DINEIN":
                    if (clsConfig.codevals("CF111", 9) == "1")
                    {
                        selectCashier = true;
                    }
                    else
                    {
                        selectCashier = false;
                    }
                    break;
                case "TAKEOUT":
                    if (!(clsConfig.codevals("CF112", 9) == "1"))
                    {
                        selectCashier = false;
                    }
                    else
                    {
                        selectCashier = true;
                    }
                    break;
                case "DELIVERY":
                    if (!(clsConfig.codevals("CF114", 9) == "1"))
                    {
                        selectCashier = false;
                    }
                    else
                    {
                        selectCashier = true;
                    }
                    break;
                default:
                    selectCashier = false;
                    break;
            }
            // A non-blank check is refused without a message when ORDER_H no longer has it under
            // this table, sale date and check number.
            if (!m_chkinfo.IsBlank())
            {
                string openChecks = clsDBProcess.DBSelect("SELECT COUNT(SALEDATE) FROM ORDER_H WITH (NOLOCK) WHERE TAB_CODE='" + SqlText(m_chkinfo.tab_code) + "' AND SALEDATE='" + SqlText(m_chkinfo.saledate) + "' AND CHECK_NO='" + SqlText(m_chkinfo.check_num) + "'", Log: true);
                if (openChecks == "0")
                {
                    return false;
                }
            }
            // Tendering needs a passing cashier check. Otherwise a message is shown and false is
            // returned.
            if (!CLS_COMMON.Cashier_check())
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
                return false;
            }
            // For deliveries, a held order is refused when the CF155 flag is set, and the delivery
            // employee must pass the staff bank check.
            if (m_chkinfo.IsDelivery)
            {
                if (clsConfig.codevals("CF155", 10) == "1" && m_chkinfo.orderStatus == OrderStatusEnum.Hold)
                {
                    PME_Common.ShowMessageDialog(6774);
                    return false;
                }
                if (!CLS_COMMON.StaffBank_Check(m_chkinfo.DelEmpCode))
                {
                    PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg("6773"), clsUtil.getempname(m_chkinfo.DelEmpCode)));
                    return false;
                }
            }
            if (m_chkinfo.IsBlank())
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1822")))
                {
                    f_BAS_MESSAGE2.ShowDialog();
                    return false;
                }
            }
            // With the CF156 flag set, a dine-in check whose table has a server other than the
            // current employee can be tendered only by a supervisor. The process is matched as
            // "DINEIN" or "D" in any case.
            if (m_chkinfo.strprocess.Equals("DINEIN", StringComparison.OrdinalIgnoreCase) || m_chkinfo.strprocess.Equals("D", StringComparison.OrdinalIgnoreCase))
            {
                if (clsConfig.codevals("CF156", 4) == "1")
                {
                    string serverEmpCode = clsDBProcess.DBSelect("SELECT SERVER_EMPCODE FROM ORDER_H WITH (NOLOCK) WHERE TAB_CODE='" + SqlText(m_chkinfo.tab_code) + "'", Log: true);
                    string supervisorFlag = clsDBProcess.DBSelect("SELECT Supervisor FROM EMPLOYEE E WITH (NOLOCK) INNER JOIN EMPLOYEE_GROUP EG WITH (NOLOCK) ON EG.GROUP_CODE=E.GROUP_CODE WHERE E.EMPLOYEE_CODE='" + SqlText(clsUtil.getempno()) + "'", Log: true);
                    if (!string.IsNullOrEmpty(serverEmpCode) && !serverEmpCode.Equals(clsUtil.getempno(), StringComparison.OrdinalIgnoreCase) && !supervisorFlag.Equals("true", StringComparison.OrdinalIgnoreCase))
                    {
                        PME_Common.ShowMessageDialog(6940);
                        return false;
                    }
                }
            }
            // The user can stop here when the check still has held items.
            if (PME_Common.ShowWarningMessageIfHoldItemExists(clsConfig.getmsg(7619), m_chkinfo.saledate, m_chkinfo.check_num) == DialogResult.No)
            {
                return false;
            }
            DialogResult linkAnswer = DialogResult.None;
            string linkSql = "SELECT TAB_LINK FROM TAB WITH (NOLOCK) WHERE TAB_CODE ='" + SqlText(m_chkinfo.tab_code) + "'";
            string linkedToSelfSql = "SELECT TAB_LINK FROM TAB WITH (NOLOCK) WHERE TAB_CODE = '" + SqlText(m_chkinfo.tab_code) + "' AND TAB_LINK = '" + SqlText(m_chkinfo.tab_code) + "'";
            // When the table has a link, the user is asked about it. On OK, a check is picked from
            // the link list and replaces the check number, sale date and table code in m_chkinfo.
            // Otherwise a table linked to itself is refused with a message.
            if (cGlobal.GetDBManager("DINE").SelectQuery(linkSql) != "")
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE3 = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1832"), MsgBtn.YesNo))
                {
                    linkAnswer = f_BAS_MESSAGE3.ShowDialog();
                }
                if (linkAnswer == DialogResult.OK)
                {
                    using (F_LINK_LIST f_LINK_LIST = new F_LINK_LIST(m_chkinfo.tab_code))
                    {
                        if (f_LINK_LIST.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                        SCHKINFO result = f_LINK_LIST.GetResult();
                        m_chkinfo.check_num = result.check_num;
                        m_chkinfo.saledate = result.saledate;
                        m_chkinfo.tab_code = result.tab_code;
                    }
                }
                else if (cGlobal.GetDBManager("DINE").SelectQuery(linkedToSelfSql) != "")
                {
                    using (F_BAS_MESSAGE f_BAS_MESSAGE4 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1833")))
                    {
                        f_BAS_MESSAGE4.ShowDialog();
                    }
                    return false;
                }
            }
            // When a cashier must be picked, confirming sets regempcode to the chosen cashier and
            // returns true. Cancelling sets it to the current employee and returns false.
            if (selectCashier)
            {
                using (F_SELECT_EMP f_SELECT_EMP = new F_SELECT_EMP("Cashier"))
                {
                    f_SELECT_EMP.ShowDialog();
                    if (f_SELECT_EMP.DialogResult == DialogResult.OK)
                    {
                        m_chkinfo.regempcode = f_SELECT_EMP.GetSelEmpcode();
                        f_SELECT_EMP.Dispose();
                        return true;
                    }
                    m_chkinfo.regempcode = clsUtil.getempno();
                    return false;
                }
            }
            m_chkinfo.regempcode = clsUtil.getempno();
            return true;
        }

        /// <summary>
        /// Returns the row index where a line of itemsCourse should be inserted. A missing header
        /// is appended first, and the result is the index just after it. For an existing header,
        /// the result is one past the last row tagged with that course, or one past the header when
        /// no row is tagged. For example, a header at 3 with tagged rows at 4 and 5 gives 6. With
        /// no course, the result is the first course header's index, or null when there is none.
        /// </summary>
        internal static int? GetOrAddCourseHeaderRowIndex(ZENMETOR.Util.POSGrid grdDatas, string itemsCourse = null)
        {
            int? result = null;
            if (!string.IsNullOrWhiteSpace(itemsCourse))
            {
                var courseRow = GetCourseRowIndex(grdDatas, itemsCourse);
                if (courseRow == null)
                {
                    courseRow = AddCourseHeaderRow(grdDatas, itemsCourse);
                    result = courseRow.Index + 1;
                }
                else
                {
                    // The header itself has no Course cell, so DefaultIfEmpty falls back to the
                    // header's index.
                    result = grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where(x => x["Course"]?.ToString() == itemsCourse).Select(x => x.Index).DefaultIfEmpty(courseRow.Index).Max() + 1;
                }
            }
            else
            {
                result = grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>().FirstOrDefault(x =>
                {
                    Grd_UserData userData;
                    return x.UserData is Grd_UserData && (userData = (Grd_UserData)x.UserData).RowType == Grd_UserData.RowTypeEnum.Course;
                })?.Index;
            }
            return result;
        }

        /// <summary>
        /// Returns the course header row whose Grd_UserData has the Course row type and Data text
        /// equal to itemsCourse, or null when there is none.
        /// </summary>
        public static C1.Win.C1FlexGrid.Row GetCourseRowIndex(ZENMETOR.Util.POSGrid grdDatas, string itemsCourse)
        {
            return grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>().FirstOrDefault(row =>
            {
                Grd_UserData userData;
                return row.UserData is Grd_UserData && (userData = (Grd_UserData)row.UserData).RowType == Grd_UserData.RowTypeEnum.Course
                    && userData.Data?.ToString() == itemsCourse;
            });
        }

        /// <summary>
        /// Adds a course header as a level-0 node with SNO 0 and LNO 0. With these values
        /// RemoveDiscount keeps it, CalcTotal skips it and GetNextSNO is not raised by it. The
        /// course name is kept in NAME1 and in the Grd_UserData Data field, and GetCourseRowIndex
        /// and DeleteEmptyCoursesFromGrid match on those.
        /// </summary>
        public static C1.Win.C1FlexGrid.Row AddCourseHeaderRow(ZENMETOR.Util.POSGrid grdDatas, string itemsCourse, int? insertAtIndex = null)
        {
            C1.Win.C1FlexGrid.Row row = insertAtIndex.HasValue ? grdDatas.Rows.Insert(insertAtIndex.Value) : grdDatas.Rows.Add();
            row.IsNode = true;
            row.Node.Level = 0;
            row.Style = grdDatas.Styles["CourseHeader"];

            row["NAME1"] = itemsCourse;
            row["SNO"] = 0;
            row["LNO"] = 0;
            row.UserData = new Grd_UserData()
            {
                RowType = Grd_UserData.RowTypeEnum.Course,
                Data = itemsCourse
            };
            return row;
        }

        /// <summary>
        /// Removes course headers that no longer have any row tagged with their course. Header rows
        /// have no Course cell themselves, so only item rows keep a header alive. A header whose
        /// NAME1 is not a string is always removed.
        /// </summary>
        public static void DeleteEmptyCoursesFromGrid(ZENMETOR.Util.POSGrid grdDatas)
        {
            var itemsToKeep = (from x in grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                               where !string.IsNullOrWhiteSpace(x["Course"]?.ToString())
                               select x["Course"]?.ToString()).ToList();

            var courseHeaders = (from x in grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                 where x.UserData is Grd_UserData && ((Grd_UserData)x.UserData).RowType == Grd_UserData.RowTypeEnum.Course
                                 select x).ToList();

            // The header list is built before removal, and row.Index is read at the moment of each
            // removal, so earlier removals do not shift the rows being removed.
            foreach (var row in courseHeaders)
            {
                if (!itemsToKeep.Contains(row["NAME1"] as string))
                {
                    grdDatas.Rows.Remove(row.Index);
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, a'b becomes a''b. Null gives null.
        /// </summary>
        private static string SqlText(object value)
        {
            return value?.ToString().Replace("'", "''");
        }
    }
}
