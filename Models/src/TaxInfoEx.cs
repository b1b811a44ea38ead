/*
 * Gathers the tax codes, tax items and tax groups in use, the codes for surcharge, delivery and
 * table charges, and flags for skipping tax per order type and for how tax is applied, rounded and
 * printed. The constructor sets everything once: the flags and charge codes have no setters and
 * the lists have private setters, though the lists' contents can still change. IsTaxInclusive
 * finds a code in TaxCodes and then reads the inclusion flag from the matching item or group, so
 * each code needs a matching entry in the right list.
 */
using System.Collections.Generic;
using System.Linq;
using Models.Enum;

namespace Models
{
    public class TaxInfoEx
    {
        public List<TaxCode> TaxCodes { get; private set; }
        public List<TaxItem> TaxItems { get; private set; }
        public List<TaxGroup> TaxGroups { get; private set; }

        public TaxCode SurchargeTaxCode { get; }
        public TaxCode DelChargeTaxCode { get; }
        public TaxCode TableChargeTaxCode { get; }
        public bool ApplyTaxBeforeDiscount { get; }
        public bool PreventTaxInDinein { get; }
        public bool PreventTaxInQuickserve { get; }
        public bool PreventTaxInEatin { get; }
        public bool PreventTaxInTakeout { get; }
        public string Trn { get; }
        public bool ApplyTaxBeforePriceChanged { get; }
        public bool PrintTaxPerItem { get; }
        public bool ApplyTipOnTotalAmount { get; }
        public bool PreventTaxInDelivery { get; }
        public bool PreventTaxInDriveThru { get; }
        public bool PreventTaxInCatering { get; }
        public bool RoundOnTotal { get; }


        public TaxInfoEx(List<TaxCode> taxCodes, List<TaxItem> taxItems, List<TaxGroup> taxGroups,
            TaxCode surchargeTaxCode,
            TaxCode delChargeTaxCode, TaxCode tableChargeTaxCode, bool applyTaxBeforeDiscount,
            bool preventTaxInDinein, bool preventTaxInQuickserve, bool preventTaxInEatin,
            bool preventTaxInTakeout, string trn, bool applyTaxBeforePriceChanged, bool printTaxPerItem,
            bool applyTipOnTotalAmount, bool preventTaxInDelivery, bool preventTaxInDriveThru,
            bool preventTaxInCatering, bool roundOnTotal)
        {
            TaxCodes = taxCodes;
            TaxItems = taxItems;
            TaxGroups = taxGroups;

            SurchargeTaxCode = surchargeTaxCode;
            DelChargeTaxCode = delChargeTaxCode;
            TableChargeTaxCode = tableChargeTaxCode;
            ApplyTaxBeforeDiscount = applyTaxBeforeDiscount;

            PreventTaxInDinein = preventTaxInDinein;
            PreventTaxInQuickserve = preventTaxInQuickserve;
            PreventTaxInEatin = preventTaxInEatin;
            PreventTaxInTakeout = preventTaxInTakeout;
            Trn = trn;
            ApplyTaxBeforePriceChanged = applyTaxBeforePriceChanged;
            PrintTaxPerItem = printTaxPerItem;
            ApplyTipOnTotalAmount = applyTipOnTotalAmount;
            PreventTaxInDelivery = preventTaxInDelivery;
            PreventTaxInDriveThru = preventTaxInDriveThru;
            PreventTaxInCatering = preventTaxInCatering;
            RoundOnTotal = roundOnTotal;
        }

        /// <summary>
        /// Returns false when no code matches both the id and the type, or when the match is the
        /// none code with Id -1. Otherwise it reads IsIncluded from TaxItems for the TaxItem type
        /// and from TaxGroups for any other type. First throws InvalidOperationException if no
        /// entry has that Id, and entries with a null Id never match. Example: taxId 5 of type
        /// TaxItem finds code 5, then returns the IsIncluded of the TaxItems entry with Id 5.
        /// </summary>
        public bool IsTaxInclusive(int taxId, TaxRecordEnum taxType)
        {
            var taxCode = TaxCodes.FirstOrDefault(x => x.Id == taxId && x.TaxRecordType == taxType);
            if (taxCode != null && taxCode.IsNotNone())
            {
                if (taxType == TaxRecordEnum.TaxItem)
                {
                    bool isInclusive = TaxItems.First(x => x.Id == taxCode.Id).IsIncluded;
                    return isInclusive;
                }
                else
                {
                    return TaxGroups.First(x => x.Id == taxCode.Id).IsIncluded;
                }
            }

            return false;
        }

        /// <summary>
        /// Both branches run the same query, so the result is the first code matching both the id
        /// and the record type, or null if none does.
        /// </summary>
        public TaxCode GetTaxCode(int id, TaxRecordEnum taxRecord)
        {
            if (taxRecord == TaxRecordEnum.TaxItem)
            {
                return TaxCodes.FirstOrDefault(x => x.Id == id && x.TaxRecordType == taxRecord);
            }
            else
            {
                return TaxCodes.FirstOrDefault(x => x.Id == id && x.TaxRecordType == taxRecord);
            }
        }

        /// <summary>
        /// Null or whitespace in either string gives null. Otherwise both are parsed as integers,
        /// and non-numeric text makes int.Parse throw FormatException. For example, "3" and "2"
        /// become GetTaxCode(3, (TaxRecordEnum)2). The cast has no range check, so an undefined
        /// number simply finds no code.
        /// </summary>
        public TaxCode GetTaxCode(string id, string taxRecord)
        {
            if (!string.IsNullOrWhiteSpace(id) && !string.IsNullOrWhiteSpace(taxRecord))
            {
                return GetTaxCode(int.Parse(id), (TaxRecordEnum)int.Parse(taxRecord));
            }

            return null;
        }
    }
}
