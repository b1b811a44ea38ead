/*
 * Static fields shared by every instance of this partial form class: a common-helper instance, a
 * position id and cashbox string, two integer constants, two separator strings and a small
 * currency type.
 */
using System.Windows.Forms;

using DorteRel;
using DorteRel.Common;

using C1.Win.C1FlexGrid;


namespace POPs.OPERATING.Reports
{
    public partial class F_REP_STAFFBANK_OUT           : ZENMETOR.Util.POSForm
    {
        static DorteRel.Common.CLS_COMMON                cmm = new DorteRel.Common.CLS_COMMON();
        
             
        /// <summary>
        /// Being static, a value set here by one open form is seen by all others.
        /// </summary>
        static int                                      pos_id = 0;
        static string                                   cashbox = "";

        static int                                      ABC = 64;
        static int                                      PRTMAXWITH = 41;

        static string                                   LN = "------------------------------------------";
        static string                                   LN2 = "==========================================";
        /// <summary>
        /// Pairs a currency name with its code and is copied by value when assigned or passed.
        /// </summary>
        struct CURRENCYINFO
        {
            public string                               currencyname;
            public string                               currencycode;
        }

             
    }
}
