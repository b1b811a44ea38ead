/*
 * Sub-process kinds; ADD and Combo take implicit values 3 and 4.
 */
namespace Models.KitchenMemo
{
    public enum SubProcessType
    {
        None = 0,
        Modifier = 1,
        SubMenu = 2,
        ADD, Combo
    }
}
