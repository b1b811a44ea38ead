using System.Data.SqlClient;
using ZENMETOR.Util;

namespace PrintXP.POSPrinter
{
    public partial class DocumentPrinter
    {
        /// <summary>
        /// Port of the kitchen printer set up for the printer key (BAS_PT) on the POS, this POS
        /// when posId is null; "" when the POS has none.
        /// </summary>
        public static string GetKitchenPrintPort(string printerKey, string posId = null)
        {
            using (var cmd = new SqlCommand("SELECT TOP 1 [PORT] FROM POSUNIT WHERE POS_ID = @posId AND BAS_PT = @basPt"))
            {
                cmd.Parameters.AddWithValue("@posId", posId ?? clsUtil.getposid());
                cmd.Parameters.AddWithValue("@basPt", printerKey);
                return clsDBProcess.DBSelect(cmd);
            }
        }

        public static bool CheckKitchenPrintDriver(string printerKey, string posId = null)
        {
            return CheckPrintDriver(GetKitchenPrintPort(printerKey, posId));
        }
    }
}
