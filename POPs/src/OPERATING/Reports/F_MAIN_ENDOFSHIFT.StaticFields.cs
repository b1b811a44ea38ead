/*
 * Declares static fields shared by all instances of this form: a helper object, a position id, a
 * cashbox string, two numbers and two separator lines.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using DorteRel;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_MAIN_ENDOFSHIFT : ZENMETOR.Util.POSForm
    {
        static DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// Starts at 0, and being static, any value set here persists across form instances.
        /// </summary>
        static int pos_id = 0;
        static string cashbox = "";
        static int ABC = 64;
        static int PRTMAXWITH = 41;
        static string LN = "------------------------------------------";
        static string LN2 = "==========================================";
    }
}
