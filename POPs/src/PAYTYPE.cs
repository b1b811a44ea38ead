/*
 * Lists payment kinds; MIX is zero, so it is the default.
 */
namespace POPs
{
    public enum PAYTYPE
    {
        MIX = 0,
        CASH = 1,
        CARD = 2,
        CHECK = 3,
        HOUSE = 4,
        GIFT = 5,
        CARD2 = 6,
    }
}
