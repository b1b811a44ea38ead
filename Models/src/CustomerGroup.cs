namespace Models
{
    /// <summary>
    /// A customer group: a BAS_D 'MB' row (code, name, FILED19 restricted flag, FILED20 discount code).
    /// </summary>
    public class CustomerGroup
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string DiscountCode { get; set; }
        public bool IsRestricted { get; set; }
    }
}
