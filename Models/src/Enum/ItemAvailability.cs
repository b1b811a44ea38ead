/*
 * Stock states with explicit values 0 to 2; SHOW_ALL and STORE_ONLY follow as 3 and 4.
 */
namespace Models.Enum
{
    public enum ItemAvailability
    {
        Available = 0,
        OutOfStock = 1,
        Discountinued = 2,
        SHOW_ALL, STORE_ONLY
    }
}
