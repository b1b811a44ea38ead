namespace POPs
{
    /// <summary>
    /// The order processes; the order screen keeps the name of one (ToString) as its process.
    /// </summary>
    public enum EnumProcess
    {
        DINEIN,
        EATIN,
        TAKEOUT,
        DRIVETHRU,
        DELIVERY,
        CATERING
    }
}
