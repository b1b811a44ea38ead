namespace ZENMETOR.Util
{
    /// <summary>clsUtil's conversions as extension methods of a value (a text or a cell).</summary>
    public static class clsUtilExtensions
    {
        public static int str2int32(this object value)
        {
            return clsUtil.str2int32(value);
        }

        public static double str2float(this object value, bool bround = true)
        {
            return clsUtil.str2float(value, bround);
        }

        public static System.DateTime str2datetime(this object value)
        {
            return clsUtil.str2datetime(value);
        }
    }
}
