/*
 * Marks tax as excluded or included; Excluded is 0, the default value.
 */
namespace Models.Fenravan.Enum
{
    public enum TaxTypeEnum
    {
        Excluded,
        Included
    }
}
