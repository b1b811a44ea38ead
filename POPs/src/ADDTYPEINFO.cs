namespace POPs
{
    /// <summary>
    /// One additional-type entry (e.g. add, no, extra) of a modifier: the BAS_D code of the type,
    /// the modifier it belongs to, its display names, sort order and price (kept as text).
    /// </summary>
    public struct ADDTYPEINFO
    {
        public string addtypecode;
        public string modifier_hcode;
        public string modifier_ecode;
        public string entityname;
        public string customName;
        public int sortednumber;
        public string price;

        /// <summary>
        /// True when this entry belongs to the given modifier item.
        /// </summary>
        public bool equal(MODIFIERITEMINFO info)
        {
            return modifier_hcode == info.modifier_hcode && modifier_ecode == info.modifier_ecode;
        }
    }
}
