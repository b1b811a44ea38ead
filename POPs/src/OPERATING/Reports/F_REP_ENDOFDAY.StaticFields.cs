/*
 * Declares static fields shared by every F_REP_ENDOFDAY instance: a common helper object, holders
 * for the POS id and the cash box, and fixed print values that include two separator lines.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_ENDOFDAY : ZENMETOR.Util.POSForm
    {
        private static DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        private static int pos_id = 0;
        private static string cashbox = "";

        private static int ABC = 64;
        private static int PRTMAXWITH = 41;
        private static string LN = "------------------------------------------";
        private static string LN2 = "==========================================";
    }
}
