/*
 * Three tax modes with the same names and values as the first three of Models.Enum.TaxType.
 */
namespace Models.IntegrationAccSystem.Enum
{

    public enum TaxTypeEnum
    {
        NoTax, Tax, TaxIncluded
    }
}
