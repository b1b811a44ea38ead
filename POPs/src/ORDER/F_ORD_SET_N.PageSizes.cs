/*
 * Declares two static integer base values shared by every instance of this form.
 */
using System.Windows.Forms;

namespace POPs.ORDER
{
    public partial class F_ORD_SET_N : ZENMETOR.Util.POSForm
    {
        private static int GRP_PAGE_BASE = 7;
        private static int SUB_PAGE_BASE = 28;
    }
}
