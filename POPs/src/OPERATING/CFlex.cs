namespace POPs.OPERATING
{
    /// <summary>
    /// Reads of grid cells and stored fields as text: null (an empty cell or DBNull) reads as "".
    /// </summary>
    public static class CFlex
    {
        public static string Gf_Get_Value(object value)
        {
            return value?.ToString() ?? string.Empty;
        }

        public static string Gf_Get_Text(string value)
        {
            return value ?? string.Empty;
        }
    }
}
