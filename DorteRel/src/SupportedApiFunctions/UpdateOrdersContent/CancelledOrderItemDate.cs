/*
 * Holds a CancelSno integer and a RegDate string together, both set by the constructor without any
 * checks.
 */
namespace DORTEREL.SupportedApiFunctions.UpdateOrdersContent
{
    class CancelledOrderItemDate
    {
        internal int CancelSno { get; set; }
        internal string RegDate { get; set; }

        public CancelledOrderItemDate(int cancelSno, string regDate)
        {
            CancelSno = cancelSno;
            RegDate = regDate;
        }
    }
}
