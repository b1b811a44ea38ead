/*
 * Holds static fields of this form, shared by every instance instead of held per instance.
 */
using Models;
using PrinoVio;
using RENRAVEL.CustomControl;
using System.CodeDom;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Media;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Media.Media3D;
using System.Windows.Threading;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : ZENMETOR.Util.POSForm, Models.Interface.ISettingsRefreshable
    {
        #region VAR

        /// <summary>
        /// Starts null and is public static, so any code can set it; every instance sees the same
        /// reference and must check for null before use.
        /// </summary>
        public static PrinoVio.F_MAIN_TRAINING ftr = null;
        /// <summary>
        /// Private and static but not readonly, so members of this partial class can reassign the
        /// one shared value.
        /// </summary>
        private static string KeyPwd = "KEY_PASSWORD_PLACEHOLDER";
        #endregion
    }
}
