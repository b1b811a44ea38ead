/*
 * Computes tax for an amount from either a single tax item or a tax group, looked up in the tables
 * of a TaxInfoEx. Each call picks inclusive or exclusive mode from configuration or a forced
 * override and splits the amount through Calculate. It then raises any tax below its minimum and
 * rounds through clsUtil.clsRound unless rounding is off.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using System;
using System.Linq;

namespace DorteRel.Common
{
    public class TaxCalculation
    {
        private TaxInfoEx _taxInfo;
        public enum ForceCalcMethod { Default, Exclusive, Inclusive }
        public ForceCalcMethod ForceTaxMethod { get; set; }
        public bool UseRound { get; set; }
        /// <summary>
        /// Rounding is on unless the two-argument constructor turns it off.
        /// </summary>
        public TaxCalculation(TaxInfoEx taxInfo) : this(taxInfo, true) { }
        public TaxCalculation(TaxInfoEx taxInfo, bool useRound)
        {
            _taxInfo = taxInfo;
            UseRound = useRound;
        }

        public TaxCalcResult CalculateTaxValue(int id, TaxRecordEnum taxType, double amount, TaxValuesFor? taxfor = null, ForceCalcMethod forceTaxCalculation = ForceCalcMethod.Default, int qty = 1)
        {
            return CalculateTaxValue(new TaxCode(id, taxType), amount, taxfor, forceTaxCalculation, qty);
        }

        public TaxCalcResult CalculateTaxValue(TaxCode taxCode, double amount, TaxValuesFor? taxfor = null, ForceCalcMethod forceTaxCalculation = ForceCalcMethod.Default, int qty = 1)
        {
            // No code, or a none code, leaves the amount unchanged with zero tax; so does an id
            // missing from the tables below.
            if (taxCode == null || taxCode.IsNone())
                return new TaxCalcResult(amount, 0);

            var taxRes = new TaxCalcResult();
            if (taxCode.TaxRecordType == TaxRecordEnum.Group)
            {
                var taxGroup = _taxInfo.TaxGroups.FirstOrDefault(x => x.Id == taxCode.Id);
                if (taxGroup == null)
                    return new TaxCalcResult(amount, 0);

                // calculate tax value
                var isTaxInclusive = IsTaxShouldBeIncluded(taxGroup.IsIncluded, forceTaxCalculation);

                // main tax
                var newAmount = Calculate(isTaxInclusive, taxGroup.Rate, amount).Amount;

                // tax for items
                double allTaxVal = 0;
                double allSubTaxes = 0;
                foreach (var tax in taxGroup.TaxItems.OrderBy(x => x.Sort))
                {
                    // Items always apply exclusively to the net base. A compound item's base also
                    // adds the unrounded taxes of items sorted before it, e.g. 5% and then a
                    // compound 10% on 100 give 5 and 10.5.
                    var res = Calculate(false, tax.Rate, !tax.IsCompound ? newAmount : newAmount + allSubTaxes);
                    TryOverrideTaxResult(isTaxInclusive, tax, res, qty);
                    var roundedTax = TryRound(res.TaxAmount);
                    var roundedTaxableAmt = TryRound(res.Amount);
                    // The entry records the group's configured inclusion flag, not the forced
                    // mode.
                    taxRes.TaxesValues.Add(tax, new TaxValues(tax.Id.Value, tax.Name, tax.SecondName, tax.Code, taxGroup.IsIncluded, tax.Rate, roundedTaxableAmt, roundedTax, taxfor, tax.Flag));

                    // res.Amount differs from newAmount only when a minimum tax was applied in
                    // inclusive mode, which then lowers the base for later items.
                    if (!tax.IsCompound)
                        newAmount = res.Amount; // if we decide to make the tax compound set the new Amount to this tax because it's based on that value

                    allSubTaxes += res.TaxAmount; // super Important for compound to be included.
                    allTaxVal += roundedTax;
                }

                taxRes.TaxWasIncluded = isTaxInclusive;
                taxRes.TaxAmount = TryRound(allTaxVal);
                // The inclusive net is the original amount minus the sum of the rounded item
                // taxes; the exclusive net is the amount itself.
                if (isTaxInclusive)
                    taxRes.Amount = TryRound(amount - allTaxVal);
                else
                    taxRes.Amount = amount;
            }
            else
            {
                var taxItem = _taxInfo.TaxItems.FirstOrDefault(x => x.Id == taxCode.Id);
                if (taxItem == null)
                    return new TaxCalcResult(amount, 0);

                var isTaxInclusive = IsTaxShouldBeIncluded(taxItem.IsIncluded, forceTaxCalculation);

                var res = Calculate(isTaxInclusive, taxItem.Rate, amount);
                TryOverrideTaxResult(isTaxInclusive, taxItem, res, qty);
                taxRes.Amount = TryRound(res.Amount);
                taxRes.TaxAmount = TryRound(res.TaxAmount);
                taxRes.TaxWasIncluded = isTaxInclusive;

                // A single item stores its rounded net and tax in its entry.
                taxRes.TaxesValues.Add(taxItem, new TaxValues(taxItem.Id.Value, taxItem.Name, taxItem.SecondName, taxItem.Code, taxItem.IsIncluded, taxItem.Rate, taxRes.Amount, taxRes.TaxAmount, taxfor, taxItem.Flag));
            }

            return taxRes;
        }

        /// <summary>
        /// set min tax for the item if the taxAmount of the item is less than the min
        /// </summary>
        /// <param name="isTaxInclusive"></param>
        /// <param name="taxItem"></param>
        /// <param name="res"></param>
        private static void TryOverrideTaxResult(bool isTaxInclusive, TaxItem taxItem, TaxCalcResult res, int qty = 1)
        {
            // The minimum scales with quantity, e.g. MinTax 0.5 and qty 3 give 1.5, so a tax of
            // 1.0 is raised to 1.5.
            if (res.TaxAmount < (taxItem.MinTax * qty))
            {
                var newVal = taxItem.MinTax * qty;
                var amountAffected = newVal - res.TaxAmount;
                res.TaxAmount = newVal;

                // In inclusive mode the extra 0.5 comes out of the net, so net plus tax still
                // equals the gross.
                if (isTaxInclusive)
                    res.Amount -= amountAffected;
            }
        }

        /// <summary>
        /// A forced Exclusive or Inclusive overrides the configured flag, and Default keeps it.
        /// </summary>
        bool IsTaxShouldBeIncluded(bool defaultValue, ForceCalcMethod forceTaxCalculation)
        {
            switch (forceTaxCalculation)
            {
                case ForceCalcMethod.Exclusive:
                    return false;
                case ForceCalcMethod.Inclusive:
                    return true;
                default:
                    return defaultValue;
            }
        }

        public TaxCalcResult Calculate(bool isTaxInclusive, double rate, double amount)
        {
            // Rate is a percentage, so 15 becomes 0.15.
            var rateVal = rate / (double)100;

            double taxAmount;
            if (isTaxInclusive)
            {
                // For a gross of 115 at rate 15, the tax is 115 - 115/1.15 = 15, leaving 100 net.
                taxAmount = amount - (amount / (1 + rateVal));
                amount -= taxAmount;
            }
            else
            {
                // A net of 100 at rate 15 gives 15 tax, and the amount is returned unchanged.
                taxAmount = amount * rateVal;
            }

            return new TaxCalcResult(amount, taxAmount);
        }

        double TryRound(double tax)
        {
            // With rounding off, every figure is returned unrounded.
            if (!UseRound)
                return tax;

            return clsUtil.clsRound(tax);
        }
    }
}
