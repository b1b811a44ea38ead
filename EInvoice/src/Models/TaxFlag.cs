/*
 * Declares four tax categories; OutOfScope is value zero, the enum's default.
 */
namespace EInvoice.Models
{
    public enum TaxFlag
    {
        OutOfScope,
        Standarad,
        ZeroRated,
        Exempt
    }
}
