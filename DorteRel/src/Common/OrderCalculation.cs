/*
 * Computes an order's totals in up to three passes of the same item-by-item routine, writing
 * per-item sales, discount, tax and surcharge figures onto the order items and order-level figures
 * onto the order's TableInfo. Calculate always runs an Initial pass. It runs an InclusiveCharge
 * pass when that result reports an inclusive surcharge with a positive rate, and a
 * BillAmountDiscount pass when the result carries a bill discount given as an amount. Later passes
 * read the previous Result, for example to spread an amount discount across items in proportion.
 * GetResult returns the result only after Calculate has completed.
 */
using POPs;
using DorteRel.Helper;
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using TaxItem = Models.TaxItem;
using Order = Models.Order;
using OrderItem = Models.OrderItem;
using CalcTotalResult = Models.CalcTotalResult;
using TaxInfoEx = Models.TaxInfoEx;
using TaxValues = Models.TaxValues;
using TaxCalcResult = Models.TaxCalcResult;

namespace DorteRel.Common
{
    public class OrderCalculation
    {
        private readonly Order order;
        /// <summary>
        /// Phase of the pass now running. CalculateInclusiveCharges does no surcharge work in the
        /// Initial phase, and CalculateDiscount spreads an amount bill discount only in the
        /// BillAmountDiscount phase.
        /// </summary>
        private CalculationPhase currentPhase = CalculationPhase.Initial;
        /// <summary>
        /// Set only after every pass in Calculate succeeds, and checked by GetResult.
        /// </summary>
        private bool isCalculated = false;

        /// <summary>
        /// Holds the latest pass's result. During the BillAmountDiscount pass, CalculateDiscount
        /// reads TotalAmount, ItemsGrossSales or TotalItemsOrginalAmount from it, so an earlier
        /// pass must have set it.
        /// </summary>
        public CalcTotalResult Result { get; private set; }

        private TaxInfoEx taxInfo;
        /// <summary>
        /// Baseline charge values written back into TableInfo at the start of each pass, so a later
        /// pass does not build on charge amounts added by an earlier one.
        /// </summary>
        private double originalDeliveryCharge = 0;
        private double originalSurcharge = 0;

        public OrderCalculation(Order order)
        {
            this.order = order;
        }

        public CalcTotalResult Calculate()
        {
            try
            {
                taxInfo = Util.GetTaxInfo(true);
                originalSurcharge = 0;
                // The delivery baseline folds its tax in when dDelChargeTaxInclusive is set: a
                // charge of 5 with tax 0.5 gives 5.5. DoCalcTotal then zeroes dDelChargeTax before
                // recomputing it.
                originalDeliveryCharge = order.TableInfo.dDelCharge + (order.TableInfo.dDelChargeTaxInclusive ? order.TableInfo.dDelChargeTax : 0);

                //1- calculate without inclusive charges
                currentPhase = CalculationPhase.Initial;
                Result = DoCalcTotal(order);

                // In this pass CalculateInclusiveCharges actually takes the surcharge out of each
                // item, because it skips that work in the Initial phase.
                if (order.TableInfo.dSurcharge_Rate > 0 && Result.IsSurchargeInclusive)
                {
                    //2- calculate inclusive charges
                    currentPhase = CalculationPhase.InclusiveCharge;
                    Result = DoCalcTotal(order);
                }

                // Only in this pass does CalculateDiscount spread the amount discount. It uses
                // totals from the previous pass's Result as the denominator.
                if (Result.BillDiscount > 0 && !Result.IsPercentBillDiscount)
                {
                    //3- calculate amount discount by bill
                    currentPhase = CalculationPhase.BillAmountDiscount;
                    Result = DoCalcTotal(order);
                }

                isCalculated = true;
                return Result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs one pass. For each item it computes gross, discount, net and tax, and pulls out any
        /// included surcharge. It then applies surcharge, delivery and table charges, merges the
        /// tax lines, rounds, and copies the totals onto the order. Each pass resets TableInfo
        /// charge fields from the stored baselines, so running it again gives the same starting
        /// point.
        /// </summary>
        private CalcTotalResult DoCalcTotal(Order order)
        {
            double _net_tax = 0;
            double total_item_dc = 0;
            double total_small_amt = 0;
            double total_org_amt = 0;
            double total_tax = 0;
            bool isInclusive = false;
            bool isExclusive = false;
            double total_raw_netsale = 0;
            double total_gross_sales = 0;
            double total_discount = 0;
            double totalDiscountByBill = 0;
            double total_grossSalesTaxIncl = 0;

            List<TaxValues> ordHTaxes = new List<TaxValues>();
            double total_surcharge_included = 0, totalOrderCharge = 0;

            POPs.TABLEINFO m_tinfo = order.TableInfo;

            Dictionary<int, double> itemDiscountAccumlator = new Dictionary<int, double>();
            bool roundOnTotal = Util.HalfRounding;
            bool removeOrderTax = false;
            string strOrderType = OrderHelper.FromProcTypeToStrProcess(order.OrderType);
            // When true, per-item values stay unrounded and tax is rounded per tax group at the
            // end. When false, each item value is rounded before being summed.
            bool isRoundPerTotal = taxInfo.RoundOnTotal;
            bool isSurchargeIncluded = OrdCommon.IsSurchargeIncluded(strOrderType);
            // The service provider's TAXType is looked up by code, with single quotes doubled
            // inside the literal. It is mapped so that 1 forces exclusive tax and 2 forces
            // inclusive tax. With no provider the value is 0, which gives Default.
            var calcMethodByService = DetermineTaxCalcMethod(!string.IsNullOrWhiteSpace(order.ServiceProvider) ? clsUtil.str2int32(clsDBProcess.DBSelect("SELECT TAXType from SERVICE_PROVIDER where SPROVIDER_CODE ='" + order.ServiceProvider.Replace("'", "''") + "'", true)) : 0);
            var itemsCount = 0;
            // This flag decides whether discounts and surcharge use the amount after tax is taken
            // out. It is passed onward as isDiscountOnGross and is forced off when the surcharge
            // is included in prices.
            var isRounding = clsConfig.codevals("SR111", 2) == "1";

            //add round off;
            total_small_amt += m_tinfo.roundOff;

            if (isSurchargeIncluded)
            {
                isRounding = false;
            }

            // The second argument is the inverse of the round-per-total setting.
            TaxCalculation taxCalculation = new TaxCalculation(taxInfo, !isRoundPerTotal);

            // Surcharge restarts from its baseline of 0 and grows by each item's included
            // surcharge. Delivery restarts from its baseline with its tax cleared.
            m_tinfo.dSurcharge = originalSurcharge;
            m_tinfo.dDelCharge = originalDeliveryCharge;
            m_tinfo.DeliveryChargeTaxes = null;
            m_tinfo.dDelChargeTax = 0;

            // Discount Charge Amt Perperty
            double totalChargeDiscount = 0; 
            bool isDiscountChargeByPercentage = false; 
            bool isDiscountChargeByGross = false;

            // dccdprice takes precedence over dcrate. For example, dc_ratebas set with dcrate 10
            // and no prices gives 10 as a percentage. A positive dcprice adds to the total, and
            // any amount-based discount clears dcrate and the percentage flag.
            if (!string.IsNullOrEmpty(m_tinfo.dc_ratebas))
            {
                if (m_tinfo.dccdprice > 0)
                {
                    totalChargeDiscount = m_tinfo.dccdprice;
                    isDiscountChargeByGross = true;
                }
                else if (m_tinfo.dcrate > 0)
                {
                    totalChargeDiscount = m_tinfo.dcrate;
                    isDiscountChargeByPercentage = true;
                }
            }

            if (m_tinfo.dcprice > 0)
            {
                totalChargeDiscount += m_tinfo.dcprice;
                isDiscountChargeByGross = true;
            }

            if (isDiscountChargeByGross)
            {
                m_tinfo.dcrate = 0;
                isDiscountChargeByPercentage = false;
            }

            // A NoTax order always drops tax. Otherwise the choice depends on the order type
            // through CF178 entries, and order types not listed keep tax.
            if (order.NoTax) removeOrderTax = true;
            else
            {
                switch (order.OrderType)
                {
                    case Order.OrderTypeEnum.DineIn:
                        removeOrderTax = clsConfig.codevals("CF178", 2).ToBool();
                        break;
                    case Order.OrderTypeEnum.QServeTakout:
                    case Order.OrderTypeEnum.MobileAppTakeOut:
                        removeOrderTax = clsConfig.codevals("CF178", 3).ToBool() || clsConfig.codevals("CF178", 5).ToBool();
                        break;
                    case Order.OrderTypeEnum.QServeEatin:
                        removeOrderTax = clsConfig.codevals("CF178", 3).ToBool() || clsConfig.codevals("CF178", 4).ToBool();
                        break;
                    case Order.OrderTypeEnum.Delivery:
                    case Order.OrderTypeEnum.MobileAppDelivery:
                        removeOrderTax = clsConfig.codevals("CF178", 10).ToBool();
                        break;
                    case Order.OrderTypeEnum.DriveThru:
                        removeOrderTax = clsConfig.codevals("CF178", 11).ToBool();
                        break;
                    case Order.OrderTypeEnum.Catering:
                        removeOrderTax = clsConfig.codevals("CF178", 12).ToBool();
                        break;
                }
            }

            // Items are sorted by ascending gross price for their quantity, so the last index is a
            // most expensive item, and any leftover amount bill discount lands on it. The
            // dictionary is keyed by item object, so the same object appearing twice would make
            // ToDictionary throw.
            var keySelected = order.OrderItems
                .Select(x => new { Item = x, Gross = OrderHelper.CalculateTotalPrice(x, x.Qty) })
                .OrderBy(x => x.Gross);

            var itemsDictionary = keySelected
                .ToDictionary(x => x.Item, x => x.Gross);

            var itemsList = itemsDictionary.Keys.ToList();

            foreach (var item in itemsList)
            {
                double itemSurchargeIncluded = 0;
                double itemAmount = 0;
                double itemNetSales = 0;
                double itemTaxAmount = 0;
                double itemDiscount = 0;
                double itemGrossSalesTaxIncl = 0;
                double itemDiscountByBill = 0;
                TaxCalcResult tax = null;
                List<TaxValues> itemTaxValues = new List<TaxValues>();

                // The position is the key in the discount accumulator and is also used to detect
                // the last item.
                var itemIdx = itemsList.IndexOf(item);
                double qty = item.Qty;
                // Tax is inclusive only when both TaxId and TaxType are set and taxInfo reports
                // inclusive. A service provider's forced method then overrides this in either
                // direction.
                var isTaxInclusive = item.TaxId != null && item.TaxType != null ? taxInfo.IsTaxInclusive(item.TaxId.Value, item.TaxType.Value) : false;
                // A TaxId that is null or -1 means no tax is calculated for the item.
                var calculateTax = !(item.TaxId is null || item.TaxId == -1);

                if (calcMethodByService == TaxCalculation.ForceCalcMethod.Exclusive)
                {
                    isTaxInclusive = false;
                }
                else if (calcMethodByService == TaxCalculation.ForceCalcMethod.Inclusive)
                {
                    isTaxInclusive = true;
                }

                //Get item Amount
                if (!item.IsFree && !item.IsComplimentry)
                {
                    // Free and complimentary items keep an amount of 0. Cancelled items still get
                    // an amount but no tax-included gross.
                    itemAmount = itemsDictionary[item];

                    if (!item.Cancelled)
                    {
                        itemGrossSalesTaxIncl = itemAmount;
                    }
                }

                // we will discount after modifying base (taxes inclusive && surcharge which are included in item gross sales)
                if (!taxInfo.ApplyTaxBeforeDiscount)
                {
                    //Remove Gross Included Settings
                    bool isTaxRemovedFromGrossSales, isSurchargesRemovedFromGrossSales;
                    // In this branch, inclusive tax and surcharge may first be divided out of the
                    // amount so that the discount applies to the reduced base.
                    ModifyGrossSales(ref itemAmount, isTaxInclusive, taxInfo, item.TaxId, item.TaxType, isSurchargeIncluded, m_tinfo, isRounding, item.IsWeightItem, qty, out isTaxRemovedFromGrossSales, out isSurchargesRemovedFromGrossSales);

                    //Calculate Item Discount
                    itemDiscount = CalculateDiscount(item, itemGrossSalesTaxIncl, itemDiscountAccumlator, itemIdx, itemsList.Count, totalChargeDiscount, Math.Abs(itemAmount), item.Cancelled, taxInfo.ApplyTaxBeforeDiscount, isDiscountChargeByPercentage, isDiscountChargeByGross, item.CanApplyDiscount, isRounding, out itemDiscountByBill);


                    //Get Net Sales
                    itemNetSales = itemAmount - itemDiscount;

                    // If ModifyGrossSales already stripped the surcharge rate, the surcharge is
                    // computed here, before tax, from the stripped amount. Otherwise it is
                    // extracted from net sales after tax, further down.
                    if (isSurchargesRemovedFromGrossSales)
                    {
                        //Calculate surcharge after discount to add it to order gross sales again
                        CalculateInclusiveCharges(ref itemAmount, ref itemNetSales, isRounding, isSurchargeIncluded, m_tinfo, order.IsNoSurcharge, isSurchargesRemovedFromGrossSales, isRoundPerTotal, out itemSurchargeIncluded);
                    }

                    //Calc Tax Value
                    if (calculateTax)
                    {
                        double netAmountForTax = itemNetSales;

                        // Tax already removed from the gross sales is calculated as exclusive
                        var forceExclusiveTax = isTaxRemovedFromGrossSales;

                        var method = calcMethodByService;

                        // If forceExclusiveTax is true, override the tax calculation method to Exclusive for this item
                        if (forceExclusiveTax)
                        {
                            // Tax already divided out of the amount is charged again on top of the
                            // reduced net, so it must be computed as exclusive.
                            method = TaxCalculation.ForceCalcMethod.Exclusive;
                        }

                        // Calculate tax using the item-specific tax calculation method
                        tax = taxCalculation.CalculateTaxValue(item.TaxId.Value, item.TaxType.Value, netAmountForTax, default(TaxValuesFor), forceTaxCalculation: method, qty: item.IsWeightItem ? 1 : (int)qty);

                        //remove tax value only if we need to calc by gross and tax is inclusive
                        if (isTaxInclusive && !forceExclusiveTax)
                        {
                            // Inclusive tax comes out of gross here only when it was not already
                            // removed by ModifyGrossSales.
                            itemAmount -= tax.TaxAmount;
                        }

                        itemNetSales = tax.Amount;
                    }

                    if (!isSurchargesRemovedFromGrossSales)
                    {
                        //Calculate surcharge after discount to add it to order gross sales again
                        CalculateInclusiveCharges(ref itemAmount, ref itemNetSales, isRounding, isSurchargeIncluded, m_tinfo, order.IsNoSurcharge, isSurchargesRemovedFromGrossSales, isRoundPerTotal, out itemSurchargeIncluded);
                    }
                }
                else
                {
                    //Calc Tax Value
                    if (calculateTax)
                    {
                        // With tax before discount, tax is computed on the full amount first. The
                        // discount then applies to the amount after any inclusive tax is removed.
                        tax = taxCalculation.CalculateTaxValue(item.TaxId.Value, item.TaxType.Value, itemAmount, default(TaxValuesFor), forceTaxCalculation: calcMethodByService, qty: item.IsWeightItem ? 1 : (int)qty);

                        //remove tax value only if we need to calc by gross and tax is inclusive
                        if (isTaxInclusive)
                        {
                            itemAmount -= tax.TaxAmount;
                        }
                    }

                    //Calculate Item Discount
                    itemDiscount = CalculateDiscount(item, itemGrossSalesTaxIncl, itemDiscountAccumlator, itemIdx, itemsList.Count, totalChargeDiscount, Math.Abs(itemAmount), item.Cancelled, taxInfo.ApplyTaxBeforeDiscount, isDiscountChargeByPercentage, isDiscountChargeByGross, item.CanApplyDiscount, isRounding, out itemDiscountByBill);

                    //Get Net Sales
                    itemNetSales = (calculateTax ? tax.Amount : itemAmount) - itemDiscount;
                    // Net sales are floored at 0 only in this branch.
                    if (itemNetSales < 0) itemNetSales = 0;
                }


                if (calculateTax)
                {
                    //we need to remove tax value even if discounted
                    if (removeOrderTax)
                    {
                        // Dropping order tax zeroes the tax but keeps the net amount returned by
                        // the tax calculation.
                        tax.TaxAmount = 0;
                        tax.TaxesValues.Clear();
                    }
                    itemTaxAmount = tax.TaxAmount;
                    itemTaxValues = tax.TaxesValues.Values.ToList();
                    item.TaxValues = itemTaxValues;
                }

                item.DCAmtByBill = itemDiscountByBill;

                item.SurchargeIncludedValue = itemSurchargeIncluded;
                // Per-item values are rounded here only when rounding is not done on the total.
                item.NetSales = isRoundPerTotal ? itemNetSales : itemNetSales.clsRound();
                item.GrossSales = isRoundPerTotal ? itemAmount : itemAmount.clsRound();
                item.TaxAmount = isRoundPerTotal ? itemTaxAmount : itemTaxAmount.clsRound();
                item.TotalDiscountAmount = isRoundPerTotal ? itemDiscount : itemDiscount.clsRound();
                item.GrossSalesTaxIncluded = isRoundPerTotal ? itemGrossSalesTaxIncl : itemGrossSalesTaxIncl.clsRound();
                // The item's total is rounded in every case.
                item.TotalAmount = (item.NetSales + item.TaxAmount + item.SurchargeIncludedValue).clsRound(); //need to be round per item even if roundPerTotal
                // For a DC995 item, CalculateDiscount returns the whole amount, so the stored
                // discount equals the item's amount.
                if (item.DCBas == "DC995")
                    item.DCAmt = itemDiscount;

                // Cancelled items keep their own computed values but are left out of every order
                // total and tax line.
                if (!item.Cancelled)
                {
                    total_raw_netsale += item.NetSales;
                    total_gross_sales += item.GrossSales;
                    total_tax += item.TaxAmount;
                    total_discount += item.TotalDiscountAmount;
                    totalDiscountByBill += isRoundPerTotal ? itemDiscountByBill : itemDiscountByBill.clsRound();
                    total_grossSalesTaxIncl += isRoundPerTotal ? itemGrossSalesTaxIncl : itemGrossSalesTaxIncl.clsRound();
                    // dSurcharge collects the inclusive surcharge pulled from items, starting from
                    // the baseline of 0.
                    m_tinfo.dSurcharge += itemSurchargeIncluded;
                    ordHTaxes.AddRange(itemTaxValues);
                    itemsCount++;
                }
            }

            total_grossSalesTaxIncl = total_grossSalesTaxIncl.clsRound();

            //calc charges iff we have more than 0 items
            if (order.OrderItems.Count > 0)
            {
                // The base for charges comes from the first SR111 value. With gross tax-included
                // 100 and discount 10, the fallback case gives 90.
                double totalItemsOrginalAmount = GetInputAmountForCalculateCharges(total_grossSalesTaxIncl, total_discount, total_gross_sales, total_raw_netsale);

                if (isSurchargeIncluded)
                {
                    // An inclusive surcharge is set up through GetApplySurchargeType only in the
                    // Initial pass. Later passes use the surcharge summed from items instead.
                    if (currentPhase == CalculationPhase.Initial)
                    {
                        bool isSurchargeChangeDate;
                        OrdCommon.GetApplySurchargeType(m_tinfo, totalItemsOrginalAmount, strOrderType, out isSurchargeChangeDate, order.IsNoSurcharge);
                    }
                }
                else
                {
                    OrdCommon.StartCalcSurcharge(m_tinfo, totalItemsOrginalAmount, strOrderType, removeOrderTax, false, calcMethodByService, order.IsNoSurcharge);
                }

                OrdCommon.StartCalcDelivery(m_tinfo, totalItemsOrginalAmount, itemsCount, calcMethodByService, strOrderType, removeOrderTax);

                // Clearing the tax fields of a zero charge keeps its tax lines out of OrderHTaxes
                // below.
                if (m_tinfo.dSurcharge == 0)
                {
                    // zero out all surcharge values if surcharge amount is 0
                    m_tinfo.SurchargeTaxes = null;
                    m_tinfo.dSurcharge_Tax = 0;
                    m_tinfo.dSurcharge_TaxId = null;
                    m_tinfo.dSurcharge_TaxType = null;
                }
                if (m_tinfo.dDelCharge == 0)
                {
                    // zero out all deliverycharge values if delivery charge amount is 0
                    m_tinfo.DeliveryChargeTaxes = null;
                    m_tinfo.dDelChargeTax = 0;
                    m_tinfo.dDelCharge_TaxId = null;
                    m_tinfo.dDelCharge_TaxType = null;
                }

                // Charge amounts are added to the surcharge total and charge taxes to the order
                // charge tax, after each is rounded.
                if (m_tinfo.dSurcharge != 0 || m_tinfo.dDelCharge != 0 || m_tinfo.dTableCharge != 0)
                {
                    m_tinfo.dSurcharge = m_tinfo.dSurcharge.clsRound();
                    m_tinfo.dDelCharge = m_tinfo.dDelCharge.clsRound();
                    m_tinfo.dTableCharge = m_tinfo.dTableCharge.clsRound();
                    m_tinfo.dSurcharge_Tax = m_tinfo.dSurcharge_Tax.clsRound();
                    m_tinfo.dDelChargeTax = m_tinfo.dDelChargeTax.clsRound();
                    m_tinfo.dTableChargeTax = m_tinfo.dTableChargeTax.clsRound();
                    double total_chrg_amt = m_tinfo.dSurcharge + m_tinfo.dDelCharge + m_tinfo.dTableCharge;
                    double total_chrg_tax = m_tinfo.dSurcharge_Tax + m_tinfo.dDelChargeTax + m_tinfo.dTableChargeTax;
                    total_surcharge_included += total_chrg_amt;
                    totalOrderCharge += total_chrg_tax;
                }
            }

            // The tax list is rebuilt each pass from the item tax lines plus the surcharge,
            // delivery and table charge tax lines.
            m_tinfo.OrderHTaxes = new List<TaxValues>();

            m_tinfo.OrderHTaxes.AddRange(ordHTaxes);

            if (m_tinfo.SurchargeTaxes != null)
                m_tinfo.OrderHTaxes.AddRange(m_tinfo.SurchargeTaxes);

            if (m_tinfo.DeliveryChargeTaxes != null)
                m_tinfo.OrderHTaxes.AddRange(m_tinfo.DeliveryChargeTaxes);

            if (m_tinfo.TableChargeTaxes != null)
                m_tinfo.OrderHTaxes.AddRange(m_tinfo.TableChargeTaxes);

            // Lines flagged Printed, or with zero tax, are ignored. As soon as both an inclusive
            // and an exclusive line are seen, the pass throws.
            foreach (var t in m_tinfo.OrderHTaxes)
            {
                if (t.SnapshotFlag != TaxFlag.Printed && t.TaxAmount != 0)
                {
                    if (t.SnapshotIsIncluded)
                        isInclusive = true;
                    else
                        isExclusive = true;
                    if (isExclusive && isInclusive)
                        throw (new Exception("Mixing tax inclusive && tax exclusive is not allowed"));
                }
            }

            //Then we need to aggregate the charges all together and apply "roundOnTotal" on the total amount
            if (isRoundPerTotal)
            {
                // Tax is rounded per tax group. With inclusive tax, the rounding difference moves
                // into net and gross sales.
                RoundPerTaxItemProcess(m_tinfo, isInclusive, ref _net_tax, ref total_raw_netsale, ref total_gross_sales);
            }
            else
            {
                _net_tax = (total_tax + totalOrderCharge).clsRound();
            }
            total_surcharge_included = total_surcharge_included.clsRound();
            total_org_amt = total_discount.clsRound();
            total_item_dc = totalDiscountByBill.clsRound();

            // The taxable amount adds the bill discount back to net sales.
            double taxableAmt = (total_raw_netsale + total_item_dc).clsRound();
            // For example, net 90, charges 5, tax 9.5 and tip 2 give 106.5. The adjusted total
            // then subtracts the table charge and its tax, and the total without tip is 104.5.
            double total_amount = (total_raw_netsale + total_surcharge_included + _net_tax + m_tinfo.TipAmt).clsRound();
            double adjustedTotalAmount = (total_amount - m_tinfo.dTableCharge - m_tinfo.dTableChargeTax).clsRound();
            double total_amount_without_tip = (total_amount - m_tinfo.TipAmt).clsRound();

            double _itemSales = (total_raw_netsale + total_surcharge_included).clsRound();
            m_tinfo.SubTotal = _itemSales;
            m_tinfo.dcall = total_item_dc;
            m_tinfo.roundOff = total_small_amt;
            m_tinfo.TotalAmount = total_amount;
            m_tinfo.TaxAmount = _net_tax;
            CalcTotalResult ret = new CalcTotalResult(total_gross_sales, total_raw_netsale, total_tax, _net_tax, totalChargeDiscount, isDiscountChargeByPercentage, total_amount, _itemSales, taxableAmt, total_org_amt, m_tinfo, isSurchargeIncluded, total_grossSalesTaxIncl, total_discount, adjustedTotalAmount, order, total_item_dc, total_surcharge_included, totalOrderCharge, total_amount_without_tip);

            // The order's own amount fields are updated from the result on every pass, not only
            // the last one.
            OrderHelper.SetOrderAmountsFromCalcTotalResult(order, ret);

            return ret;
        }

        /// <summary>
        /// Maps the provider TAXType to a method: 1 gives Exclusive, 2 gives Inclusive, and any
        /// other value, including 0 for no provider, gives Default.
        /// </summary>
        public static TaxCalculation.ForceCalcMethod DetermineTaxCalcMethod(int serviceTypeTaxType)
        {
            switch (serviceTypeTaxType)
            {
                case 1:
                    return TaxCalculation.ForceCalcMethod.Exclusive;
                case 2:
                    return TaxCalculation.ForceCalcMethod.Inclusive;
                default:
                    return TaxCalculation.ForceCalcMethod.Default;
            }
        }

        /// <summary>
        /// Tax lines are grouped by ValueFor and then by SnapshotTaxId. Each group's sum is
        /// rounded, and the order tax is the rounded sum of those. When tax is inclusive, whatever
        /// rounding took off the tax is added to net and gross so the total stays the same: if raw
        /// sums of 1.004 round to 1.00, net and gross each gain 0.004.
        /// </summary>
        private void RoundPerTaxItemProcess(POPs.TABLEINFO m_tinfo, bool orderTaxIsInclusive, ref double totalOrderTaxAmount, ref double totalItemsNetSales, ref double totalItemsGrossSales)
        {
            // To avoid precision issuse lets round order taxes
            //1-)Round item taxes assinged for each charge
            //2-)Round the item taxes for the total order
            //3-)Generate the original total from the first and check the diff between the original total and the new one
            double total_item_taxes_tax_amount = 0;
            double total_item_taxes_rounded_tax_amount = 0;

            var valGroups = m_tinfo.OrderHTaxes.GroupBy(x => x.ValueFor);
            foreach (var valGroup in valGroups)
            {
                var snapGroups = valGroup.GroupBy(x => x.SnapshotTaxId);
                foreach (var snapGroup in snapGroups)
                {
                    var total_org_amt = snapGroup.Sum(x => x.TaxAmount);
                    total_item_taxes_rounded_tax_amount += total_org_amt.clsRound();
                    total_item_taxes_tax_amount += total_org_amt;
                }
            }

            totalOrderTaxAmount = total_item_taxes_rounded_tax_amount.clsRound();
            if (orderTaxIsInclusive)
            {
                totalItemsNetSales += total_item_taxes_tax_amount - totalOrderTaxAmount;
                totalItemsGrossSales += total_item_taxes_tax_amount - totalOrderTaxAmount;
            }


        }

        /// <summary>
        /// Rounds the combined item and charge tax. When roundOnTotal is set and the rounded value
        /// differs, the difference is pushed onto the largest Since-flagged tax line if there is
        /// more than one distinct tax id. Otherwise it goes onto the largest line with the default
        /// flag.
        /// </summary>
        [Obsolete("Round-per-taxItem is the better approuch to implement RountPerTotal option")]
        private void RoundPerTaxTotalProcess(ref double totalOrderTaxAmount, double totalItemsTax, double totalChargesTaxAmount, bool roundOnTotal, List<TaxValues> totalItemTaxes)
        {
            double tax = totalItemsTax + totalChargesTaxAmount;
            totalOrderTaxAmount = tax.clsRound();

            if (!roundOnTotal)
                return;

            if (totalItemTaxes.Count == 0)
                return;

            if (totalOrderTaxAmount == tax)
                return;

            int uniqueTaxCnt = totalItemTaxes.GroupBy(x => x.SnapshotTaxId).Count();
            double diff = totalOrderTaxAmount - tax;
            if (uniqueTaxCnt > 1)
            {
                var max_tax = totalItemTaxes.Where(x => x.SnapshotFlag == TaxFlag.Since).OrderByDescending(x => x.TaxAmount).FirstOrDefault();
                if (max_tax != null)
                {
                    max_tax.TaxAmount += diff;
                    return;
                }
            }
            var tax_t = totalItemTaxes.Where(x => x.SnapshotFlag == default(TaxFlag)).OrderByDescending(x => x.TaxAmount).FirstOrDefault();
            if (tax_t != null)
            {
                tax_t.TaxAmount += diff;
                return;
            }
        }

        /// <summary>
        /// Divides percentages out of an item amount, or removes inclusive tax through
        /// TaxCalculation. The out flags tell the caller which parts were taken out, so that tax is
        /// charged again as exclusive and the surcharge is recomputed before tax.
        /// </summary>
        private void ModifyGrossSales(ref double itemGrossSales, bool isTaxInclusive, TaxInfoEx taxInfo, int? taxId, TaxRecordEnum? taxType, bool isSurchargeIncluded, POPs.TABLEINFO m_tinfo, bool isDiscountOnGross, bool isWeightItem, double qty, out bool isTaxRemovedFromGrossSales, out bool isSurchargeRemovedFromGrossSales)
        {
            isTaxRemovedFromGrossSales = false;
            isSurchargeRemovedFromGrossSales = false;



            var hasFixedTaxes = taxInfo.TaxItems?.Any(x => x.MinTax > 0) ?? false;

            // Percentages are stripped only when the surcharge is included, its rate is positive
            // and the gross-discount flag is on. In that case fixed-amount taxes (MinTax above 0)
            // are rejected.
            var willRemoveGross = isSurchargeIncluded && m_tinfo.dSurcharge_Rate > 0 && isDiscountOnGross;

            if (willRemoveGross && hasFixedTaxes)
                throw new NotSupportedException("Using fixed-amount taxes is not supported with (Surcharge inclusive)");

            double grossPercentageToRemove = 0;

            //Remove Taxes
            if (willRemoveGross)
            {
                if (isTaxInclusive && taxId.HasValue)
                {
                    // For example, an item tax rate of 10, a surcharge rate of 5 and a surcharge
                    // tax of 10% of the surcharge add up to 15.5, so an amount of 115.5 becomes
                    // 100.
                    grossPercentageToRemove += taxType.Value == TaxRecordEnum.Group
                                               ? taxInfo.TaxGroups.FirstOrDefault(x => x.Id == taxId).Rate
                                               : taxInfo.TaxItems.FirstOrDefault(x => x.Id == taxId).Rate;
                    isTaxRemovedFromGrossSales = true;
                }


                //Remove Surcharge Amt
                grossPercentageToRemove += m_tinfo.dSurcharge_Rate;
                isSurchargeRemovedFromGrossSales = true;


                if (taxInfo.SurchargeTaxCode != null)
                {
                    grossPercentageToRemove += taxInfo.SurchargeTaxCode.TaxRecordType == TaxRecordEnum.Group ? (m_tinfo.dSurcharge_Rate * (taxInfo.TaxGroups.FirstOrDefault(x => x.Id == taxInfo.SurchargeTaxCode.Id).Rate / 100)).clsRound() : (m_tinfo.dSurcharge_Rate * (taxInfo.TaxItems.FirstOrDefault(x => x.Id == taxInfo.SurchargeTaxCode.Id).Rate / 100)).clsRound();
                    isTaxRemovedFromGrossSales = true;
                }

                if (grossPercentageToRemove > 0)
                    itemGrossSales = itemGrossSales / (1 + grossPercentageToRemove / 100d);
            }

            // When no percentages were stripped, inclusive tax is removed through a fresh
            // TaxCalculation that returns the amount without tax.
            if (willRemoveGross is false && isTaxInclusive && isDiscountOnGross && taxId.HasValue)
            {
                //PTH-8652 - calculate taxes only if we didnt remove them beforehand
                itemGrossSales = new TaxCalculation(taxInfo, false).CalculateTaxValue(taxId.Value, taxType.Value, itemGrossSales, qty: isWeightItem ? 1 : (int)qty).Amount;
                isTaxRemovedFromGrossSales = true;
            }
        }

        private void CalculateInclusiveCharges(ref double grossSales, ref double netSales, bool isDiscountOnGross, bool isSurchargeIncluded, POPs.TABLEINFO m_tinfo, bool isNoSurcharge, bool isSurchargeRemovedFromGrossSales, bool roundOnTotal, out double surcharge)
        {
            surcharge = 0;

            // Nothing is done in the Initial pass, for orders with no surcharge, when the
            // surcharge is not included, or when the rate is 0.
            if (!isNoSurcharge && isSurchargeIncluded && currentPhase != CalculationPhase.Initial && m_tinfo.dSurcharge_Rate != 0)
            {
                //PTH-9869 - added condition, No need for surcharge calc if there is nothing to calculate
                if (isSurchargeRemovedFromGrossSales)
                {
                    // The surcharge is computed forward on an amount already stripped. Gross 100
                    // at 5% gives 5, gross becomes 95, and net is left unchanged.
                    surcharge = (isDiscountOnGross ? grossSales : netSales) * m_tinfo.dSurcharge_Rate / 100;
                    if (surcharge != 0)
                    {
                        grossSales = grossSales - surcharge;
                    }
                }
                else
                {
                    // The surcharge is extracted from net. Net 105 at 5% gives 105 - 100 = 5, and
                    // both gross and net drop by 5.
                    surcharge = netSales - netSales / (1 + m_tinfo.dSurcharge_Rate / 100d);
                    if (surcharge != 0)
                    {
                        grossSales = grossSales - surcharge;
                        netSales = netSales - surcharge;
                        // The caller passes the round-per-total setting as roundOnTotal, so values
                        // are rounded here only when rounding is per item.
                        if (!roundOnTotal)
                        {
                            surcharge = surcharge.clsRound();
                            grossSales = grossSales.clsRound();
                            netSales = netSales.clsRound();
                        }
                    }
                }
            }
        }

        private static double GetInputAmountForCalculateCharges(double totalItemsOrginalAmount, double totalItemsDiscount, double totalItemsGrossSales, double totalItemsNetSales)
        {
            // The first SR111 value selects the base: 1 is the original tax-included amount, 2 is
            // net sales, 3 is gross sales, and any other value is original minus discount.
            var inputAmount = clsUtil.str2int32(clsConfig.codevals("SR111", 1));

            if (inputAmount == 1) return totalItemsOrginalAmount;
            if (inputAmount == 2) return totalItemsNetSales;
            if (inputAmount == 3) return totalItemsGrossSales;
            return totalItemsOrginalAmount - totalItemsDiscount; //c.gross - c.Discount
        }

        /// <summary>
        /// Returns the item's total discount, which is its item discount plus its share of the bill
        /// discount, bounded by the amount being discounted. The bill share is returned separately
        /// through discountValueByBill. Percentage item discounts are written into item.DCAmt as a
        /// side effect.
        /// </summary>
        private double CalculateDiscount(OrderItem item, double itemOrginalAmount, Dictionary<int, double> itemDiscountAccumlator, int idx, int itemsCount, double billDiscount, double amountToBeDiscounted, bool isItemCancelled, bool applyTaxBeforeDiscount, bool isPercentBillDiscount, bool isAmountBillDiscount, bool isItemDiscountable, bool isDiscountOnGross, out double discountValueByBill)
        {
            discountValueByBill = 0;

            if (amountToBeDiscounted == 0)
                return 0;

            // Check if the item cannot be discount (Bill discount that require item discountable property)
            if (!isItemDiscountable && !isPercentBillDiscount && !isAmountBillDiscount)
                return 0;

            // if it is not discountable, and return if discount is a percentage bill discount
            if (!isItemDiscountable && isPercentBillDiscount)
                return 0;

            if (item.DCBas == "DC995")
                return amountToBeDiscounted;

            //Calculate Item discount
            if (item.DCPercentage != 0 && OrderHelper.IsPercentageItemDiscount(item.DCBas))
            {
                if (isDiscountOnGross)
                {
                    // A percentage item discount uses the reduced amount when the gross flag is
                    // on, and the original tax-included amount otherwise.
                    item.DCAmt = (amountToBeDiscounted * (item.DCPercentage / 100)).clsRound();
                }
                else
                {
                    item.DCAmt = (itemOrginalAmount * (item.DCPercentage / 100)).clsRound();
                }
            }

            // The bill discount applies to what is left after the item discount.
            if (billDiscount > 0)
            {
                #region Charges Discount

                //Calculate Bill Discount
                amountToBeDiscounted -= item.DCAmt;

                if (isPercentBillDiscount)
                {
                    // For example, 10% on 50 left gives 5.
                    discountValueByBill = amountToBeDiscounted * (billDiscount / 100);
                }
                else if (currentPhase == CalculationPhase.BillAmountDiscount && !isItemCancelled)
                {
                    //amount to be discounted is amount to be discount after subtracting item discount
                    //itemSum is the total order amount without any discounts after subtracting item discount
                    
                    double itemSum;
                    // PTH-7470
                    // If Apply Tax Before Discount is disabled itemSum value is the totalOriginalAmount of the order items
                    // If Apply Tax Before Discount is enabled itemSum value is the totalAmount the of the order 
                    //  and since by default the discount amount for distribution is the totalAmount, 
                    //  then no need for modify the amount to be distributed
                    if (applyTaxBeforeDiscount == true && currentPhase == CalculationPhase.BillAmountDiscount)
                        itemSum = Result.TotalAmount;
                    else
                        itemSum = isDiscountOnGross ? this.Result.ItemsGrossSales : this.Result.TotalItemsOrginalAmount;

                    // The amount is spread in proportion. A bill discount of 10 over an item sum
                    // of 200 gives an item with 50 a share of 2.5.
                    discountValueByBill = itemSum != 0 ? (billDiscount / itemSum * amountToBeDiscounted).clsRound() : 0;
                    if (itemSum < discountValueByBill)
                        discountValueByBill = itemSum;

                    // Each index keeps its latest share. On the last index, any gap between the
                    // bill discount and the summed shares is added to that item's share, provided
                    // the sum covers the discount: shares of 3.33 on three items get 0.01 added to
                    // the last one.
                    if (itemDiscountAccumlator.ContainsKey(idx))
                        itemDiscountAccumlator[idx] = discountValueByBill;
                    else
                        itemDiscountAccumlator.Add(idx, discountValueByBill);


                    //This check would indicate that we reached the last item with Amount Bill Discount, then we have to distribute the rest of the discount Amount into the item discount
                    if (discountValueByBill > 0 && idx == itemsCount - 1 && itemDiscountAccumlator.Values.Sum() != billDiscount && itemSum >= billDiscount)
                        discountValueByBill += (billDiscount - itemDiscountAccumlator.Values.Sum()); //Distribute rest of bill discount on all items
                }

                // The bill share is clamped between 0 and the amount left after the item discount.
                discountValueByBill = discountValueByBill.Clamp(0, amountToBeDiscounted);

                #endregion Charges Discount
            }

            return (discountValueByBill + item.DCAmt).Clamp(0, amountToBeDiscounted);
        }

        /// <summary>
        /// Throws unless Calculate has completed. Otherwise it returns the result of the last pass.
        /// </summary>
        public CalcTotalResult GetResult()
        {
            if (!isCalculated)
                throw new Exception("Must Call Calculate() Before");
            
            return Result;
        }

        /// <summary>
        /// The passes Calculate runs, in order. Only the first always runs.
        /// </summary>
        private enum CalculationPhase
        {
            Initial,
            InclusiveCharge,
            BillAmountDiscount
        }
    }
}
