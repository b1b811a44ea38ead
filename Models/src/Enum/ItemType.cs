namespace Models.Enum
{
    /// <summary>
    /// Type of item on menu table
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// The values are implicit (0, 1, 2), so inserting a member renumbers every member after
        /// it.
        /// </summary>
        MenuItem,
        InvItemNonSalable,
        InvItemSalable,
        FOOD, Item, NormalItem, POSModifiers, Retail, STOCK, Service, Shop, CATERING
    }
}
