namespace POPs.ETC
{
    /// <summary>
    /// The confirmation before the tables are uploaded to MenuTree: the dialog of the menu upload,
    /// Yes to go on, Abort otherwise.
    /// </summary>
    public class F_UPLOAD_TABLES_MENUTREE : F_UPLOAD_MENU_MENUTREE
    {
    }
}
