/*
 * Holds static settings shared by the order form and two private enums that classify how a charge
 * is applied and what kind of charge it is.
 */
using System.Drawing.Printing;
using System.Net.Http;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using POPs;
using POPs.CustomCtrl;
using RENRAVEL.CustomControl.CheckedButtons;
using PrintXP;
using Newtonsoft.Json;
using System.Management;
using System.Security.Policy;
using System.Web;
using GeneralCertify;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// These fields are static, so every instance of the form reads and writes the same values.
        /// </summary>
        public static string m_strProcess = string.Empty;

        public static string m_DoNotPrintTakeOutEatIn = string.Empty;
        public static string m_taxchk = string.Empty;
        public static bool m_Notax = false;
        /// <summary>
        /// Nullable, so "no value set" stays distinct from any language number.
        /// </summary>
        public static int? DefaultLanguage = null;
        private enum APPLY_CHARGE
        {
            AUTO_PERCENT_CHARGE = 0,
            AUTO_AMOUNT_CHARGE = 1,
            PERCENT_CHARGE = 2,
            AMOUNT_CHARGE = 3,
            NONE_CHARGE = 4,
        }
        private enum CHARGE_TYPE
        {
            SURCHARGE = 0,
            DELIVERY_CHARGE = 1,
        }
    }
}
