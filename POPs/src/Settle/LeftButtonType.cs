/*
 * Left button modes: Edit, the zero default, or Ready.
 */
namespace POPs.Settle
{
    public enum LeftButtonType
    {
        Edit = 0,
        Ready = 1,
    }
}
