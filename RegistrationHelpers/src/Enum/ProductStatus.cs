/*
 * Three numbered stages a product can be in: New, InProcess and Done.
 */
namespace RegistrationHelpers.Enum
{
    public enum ProductStatus
    {
        New = 0,
        InProcess = 1,
        Done = 2
    }
}
