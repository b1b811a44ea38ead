/*
 * Tax kinds; NoTax, Tax and TaxIncluded have the same values 0 to 2 as in TaxTypeEnum.
 */
namespace Models.Enum
{
    public enum TaxType
    {
        NoTax, Tax, TaxIncluded, TaxExempted,
        Cancel, EXEMPTION, Excluded, None, ServiceChargeTax, Taxable
    }
}
