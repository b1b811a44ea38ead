/*
 * Holds one snapshot of settings for up to three taxes: names and IDs, enable flags, rates, how
 * each tax treats surcharge, delivery and table charges, compounding and ordering flags,
 * per-order-type exemptions, and receipt labels. Every property has a private setter and is filled
 * once by the constructor, so an instance never changes after creation. GetSumTaxRate is the only
 * computation, and the type is marked Obsolete so references to it are flagged as deprecated when
 * building.
 */
using System;
using Models.Enum;

namespace Models
{
    [Obsolete]
    public class OldTaxInfo
    {
        /// <summary>
        /// Names and IDs are stored as given; nothing here checks that an enabled tax has a name or
        /// ID.
        /// </summary>
        public string Tax1Name { get; private set; }
        public string Tax2Name { get; private set; }
        public string Tax3Name { get; private set; }
        public string DelChargeName { get; private set; }
        public string SurchargeName { get; private set; }
        public string Tax1ID { get; private set; }
        public string Tax2ID { get; private set; }
        public string Tax3ID { get; private set; }

        public bool Tax1Enable { get; private set; }
        public bool Tax2Enable { get; private set; }
        public bool Tax3Enable { get; private set; }

        public double Tax1Rate { get; private set; }
        public double Tax2Rate { get; private set; }
        public double Tax3Rate { get; private set; }

        /// <summary>
        /// These include-settings are ints rather than flags; this class stores them without
        /// interpreting or range-checking any value.
        /// </summary>
        public int Tax1IncludeSurcharge { get; private set; }
        public int Tax2IncludeSurcharge { get; private set; }
        public int Tax3IncludeSurcharge { get; private set; }

        public int Tax1IncludeDelCharge { get; private set; }
        public int Tax2IncludeDelCharge { get; private set; }
        public int Tax3IncludeDelCharge { get; private set; }

        public bool ApplyTipOnTotalAmount { get; private set; }

        /// <summary>
        /// Compounding flags are stored independently, so nothing prevents both CalculateTax3OnTax1
        /// and CalculateTax3OnTax2 from being set; whatever reads them decides precedence.
        /// </summary>
        public bool TaxIncludeRoundOnTatal { get; private set; }
        public bool CalculateTax2OnOrder { get; private set; }
        public bool CalculateTax2OnTax1 { get; private set; }
        public bool CalculateTax3OnOrder { get; private set; }
        public bool CalculateTax3OnTax1 { get; private set; }
        public bool CalculateTax3OnTax2 { get; private set; }
        public bool ApplyTaxBeforeDiscount { get; private set; }
        public bool ApplyTaxBeforePricingChange { get; private set; }
        /// <summary>
        /// Per-order-type exemptions: one flag each for dine-in, takeout, quick-serve and eat-in.
        /// </summary>
        public bool NoTaxInDinein { get; private set; }
        public bool NoTaxInTakeout { get; private set; }
        public bool NoTaxInQuickServe { get; private set; }
        public bool NoTaxInEatIn { get; private set; }
        /// <summary>
        /// EnablePrintItemTax and the three PrintItemTax flags are separate values; combining them
        /// is left to the reader.
        /// </summary>
        public bool EnablePrintItemTax { get; private set; }
        public bool PrintItemTax1 { get; private set; }
        public bool PrintItemTax2 { get; private set; }
        public bool PrintItemTax3 { get; private set; }
        public string Tax1Label { get; private set; }
        public string Tax2Label { get; private set; }
        public string Tax3Label { get; private set; }
        public string Tax1SurchargeLabel { get; private set; }
        public string Tax2SurchargeLabel { get; private set; }
        public string Tax3SurchargeLabel { get; private set; }
        public string Tax1DelChargeLabel { get; private set; }
        public string Tax2DelChargeLabel { get; private set; }
        public string Tax3DelChargeLabel { get; private set; }
        public string Tax1TipLabel { get; private set; }
        public string Tax2TipLabel { get; private set; }
        public string Tax3TipLabel { get; private set; }
        /// <summary>
        /// VatTax is an int with no range check, stored exactly as passed.
        /// </summary>
        public int Tax1IncludeTableCharge { get; private set; }
        public int Tax2IncludeTableCharge { get; private set; }
        public int Tax3IncludeTableCharge { get; private set; }
        public int VatTax { get; private set; }

        /// <summary>
        /// The constructor takes every setting positionally, with long runs of same-typed bool,
        /// string and int parameters, so two swapped arguments still compile and silently land in
        /// the wrong properties; match the order against the assignments below when adding or
        /// reordering a setting.
        /// </summary>
        public OldTaxInfo(string tax1Name, string tax2Name, string tax3Name, string delChargeName, string surchargeName, string
            tax1ID, string tax2ID, string tax3ID, bool tax1Hide, bool tax2Hide, bool tax3Hide, double tax1Rate, double tax2Rate, double tax3Rate,
            int tax1IncludeSurcharge, int tax2IncludeSurcharge, int tax3IncludeSurcharge, int tax1IncludeDelCharge, int tax2IncludeDelCharge,
            int tax3IncludeDelCharge, bool applySuggestedTipOnTotalAmount, bool taxIncludeRoundOnTatal, bool calculateTax2OnOrder,
            bool calculateTax2OnTax1, bool calculateTax3OnOrder, bool calculateTax3OnTax1, bool calculateTax3OnTax2, bool applyTaxBeforeDiscount,
            bool applyTaxBeforePricingChange, bool noTaxInDinein, bool noTaxInTakeout, bool noTaxInQuickServe, bool noTaxInEatIn, bool enablePrintItemTax, bool printItemTax1, bool printItemTax2,
            bool printItemTax3, string txtLabel1, string txtLabel2, string txtLabel3, string tax1SurchargeLabel, string tax2SurchargeLabel, string tax3SurchargeLabel,
            string tax1DelChargeLabel, string tax2DelChargeLabel, string tax3DelChargeLabel, string tax1TipLabel, string tax2TipLabel, string tax3TipLabel,
            int tax1IncludeTableCharge, int tax2IncludeTableCharge, int tax3IncludeTableCharge, int vatTax)
        {
            Tax1Name = tax1Name;
            Tax2Name = tax2Name;
            Tax3Name = tax3Name;
            DelChargeName = delChargeName;
            SurchargeName = surchargeName;
            Tax1ID = tax1ID;
            Tax2ID = tax2ID;
            Tax3ID = tax3ID;
            // The tax1Hide to tax3Hide arguments are copied unchanged into Tax1Enable to
            // Tax3Enable, so a caller passing true gets an enabled tax.
            Tax1Enable = tax1Hide;
            Tax2Enable = tax2Hide;
            Tax3Enable = tax3Hide;
            Tax1Rate = tax1Rate;
            Tax2Rate = tax2Rate;
            Tax3Rate = tax3Rate;
            Tax1IncludeSurcharge = tax1IncludeSurcharge;
            Tax2IncludeSurcharge = tax2IncludeSurcharge;
            Tax3IncludeSurcharge = tax3IncludeSurcharge;
            Tax1IncludeDelCharge = tax1IncludeDelCharge;
            Tax2IncludeDelCharge = tax2IncludeDelCharge;
            Tax3IncludeDelCharge = tax3IncludeDelCharge;
            // applySuggestedTipOnTotalAmount is stored as ApplyTipOnTotalAmount and, further down,
            // txtLabel1 to txtLabel3 become Tax1Label to Tax3Label.
            ApplyTipOnTotalAmount = applySuggestedTipOnTotalAmount;
            TaxIncludeRoundOnTatal = taxIncludeRoundOnTatal;
            CalculateTax2OnOrder = calculateTax2OnOrder;
            CalculateTax2OnTax1 = calculateTax2OnTax1;
            CalculateTax3OnOrder = calculateTax3OnOrder;
            CalculateTax3OnTax1 = calculateTax3OnTax1;
            CalculateTax3OnTax2 = calculateTax3OnTax2;
            ApplyTaxBeforeDiscount = applyTaxBeforeDiscount;
            ApplyTaxBeforePricingChange = applyTaxBeforePricingChange;
            NoTaxInDinein = noTaxInDinein;
            NoTaxInTakeout = noTaxInTakeout;
            NoTaxInQuickServe = noTaxInQuickServe;
            NoTaxInEatIn = noTaxInEatIn;
            EnablePrintItemTax = enablePrintItemTax;
            PrintItemTax1 = printItemTax1;
            PrintItemTax2 = printItemTax2;
            PrintItemTax3 = printItemTax3;
            Tax1Label = txtLabel1;
            Tax2Label = txtLabel2;
            Tax3Label = txtLabel3;
            Tax1SurchargeLabel = tax1SurchargeLabel;
            Tax2SurchargeLabel = tax2SurchargeLabel;
            Tax3SurchargeLabel = tax3SurchargeLabel;
            Tax1DelChargeLabel = tax1DelChargeLabel;
            Tax2DelChargeLabel = tax2DelChargeLabel;
            Tax3DelChargeLabel = tax3DelChargeLabel;
            Tax1TipLabel = tax1TipLabel;
            Tax2TipLabel = tax2TipLabel;
            Tax3TipLabel = tax3TipLabel;
            Tax1IncludeTableCharge = tax1IncludeTableCharge;
            Tax2IncludeTableCharge = tax2IncludeTableCharge;
            Tax3IncludeTableCharge = tax3IncludeTableCharge;
            VatTax = vatTax;
        }

        /// <summary>
        /// Adds the three rates flat, ignoring the Enable flags and the compounding flags: rates 5,
        /// 2 and 1.5 give 8.5 even when tax 3 is disabled or set to calculate on tax 1.
        /// </summary>
        public double GetSumTaxRate() {
            return Tax1Rate + Tax2Rate + Tax3Rate;
        }
    }
}
