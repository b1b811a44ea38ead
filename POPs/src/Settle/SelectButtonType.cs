/*
 * Lists five select-button actions; Tender, at zero, is the default.
 */
namespace POPs.Settle
{
    public enum SelectButtonType
    {
        Tender = 0,
        Void = 1,
        Delete = 2,
        Print = 3,
        Select = 4,
    }
}
