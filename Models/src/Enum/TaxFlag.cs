/*
 * Tax treatments; the first four match Models.IntegratorsDTOs.TaxFlag in name and value, and the
 * rest exist only here.
 */
namespace Models.Enum
{
    public enum TaxFlag
    {
        Standard, Exempted, OutOfScope, Toppaco,
        AtHeaderLevel, AtHeaderLevelEx, Default, Delivery, DeliveryFee, Excl, ExistAndException,
        ExistAndOutSCope, Gratuity, Included1, NONE, NoTax, Printed, Ratio, Service, ServiceCharge,
        Since, Surcharge, TAX_EXEMPT, Temp, WITHOUT_VAT, ZERO_RATED, taxVoided
    }
}
