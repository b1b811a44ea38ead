/*
 * Adds a shared static integer, set to 42, to this partial class.
 */
namespace POPs.OPERATING.Operations
{
    public partial class F_REP_TOTAL_SALES_ORDERS_N : ETC.F_BASE
    {
        /// <summary>
        /// Not readonly, so a change here affects every instance.
        /// </summary>
        private static int PRTMAXWITH = 42;
    }
}
