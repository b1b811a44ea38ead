/*
 * Enums for integrator data; TaxFlag and TaxType reuse names from Models.Enum, but TaxType here
 * has TaxRecordEnum's members.
 */
namespace Models.IntegratorsDTOs
{
    public enum DetailsTaxesTaxValuesFor
    {
        Item, Surcharge, DeleveryCharge, TableCharge
    }

    public enum MenuLanguageTypeEnum
    {
        Primary, Secondary
    }

    public enum TaxFlag
    {
        Standard, Exempted, OutOfScope, Toppaco
    }

    public enum TaxType
    {
        TaxItem, Group
    }

    public enum TransactionAdjustmentType
    {
        Adjust, Dispose
    }
}
