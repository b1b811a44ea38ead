/*
 * Says whether an amount is a fixed value or a percentage.
 */
namespace Models.Fenravan
{
    public enum AmountTypeEnum
    {
        FixedAmount = 0,
        Percentage = 1
    }
}
