/*
 * Kinds of line placed on an invoice for the accounting system; MenuItem is 0 and RoundOff is 9.
 */
namespace Models.IntegrationAccSystem.DataModels.Enum
{
    public enum InvoiceLineType
    {
        MenuItem,
        RateDiscount,
        AmountDiscount,
        Surcharge,
        Gratuity,
        DeliveryCharge,
        TableCharge,
        Tax,
        Modifier,
        RoundOff, //used for POPsAccountant
        /// <summary>
        /// Members from DeliveryPerItem, at value 10, add per-item charge, discount, credit and
        /// return kinds.
        /// </summary>
        DeliveryPerItem, DiscountOnAmount, DiscountPerItem, GratuityPerItem, Item, SurchargePerItem,
        TableChargePerItem, TaxLine, Charges, CreditLine, RefundLine, Return
    }
}
