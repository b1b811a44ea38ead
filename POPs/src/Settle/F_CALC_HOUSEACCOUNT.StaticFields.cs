/*
 * Holds two static fields of the house-account calculation form, shared by every instance of it: a
 * public flag that starts false and a fixed signature-exemption message.
 */
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;

using System.Data.SqlClient;
using PrintXP;

namespace POPs.Settle {
    //------------------------------------------------------------------------
    // 외상계산
    //------------------------------------------------------------------------
    public partial class F_CALC_HOUSEACCOUNT : ZENMETOR.Util.POSForm {

        #region 변수

        public static bool tranHouse = false;
        static string strSignExempt = "*** No Signature Required ***";

        #endregion


    }
}
