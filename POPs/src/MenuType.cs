namespace POPs
{
    /// <summary>A menu type button's tag in F_SELECT_MENU_TYPE: the menu's code and name.</summary>
    public class MenuType
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
