/*
 * Stores and reads each wallet's XML settings in the EWALLET table, keyed by the integer value of
 * an EWalletEnum. It also keeps the visibility of the linked BAS_D payment rows in step with the
 * wallet.
 */
using Models;
using Models.Enum;
using Models.Interface;
using ZENMETOR.Util;
using DorteRel.Helper;
using System;
using System.Text;

namespace DorteRel.Repositories
{
    public class EWalletRepository
    {
        /// <summary>
        /// Both UPDATE statements go to one DBExec call as a single batch. When acitve is true,
        /// HIDE is written as 0 for the wallet and for its linked BAS_D rows; when false, it is
        /// written as 1.
        /// </summary>
        public static void UpdateEWallet<T>(EWalletEnum eWallet, T settings, bool acitve) where T : IXmlDataModel
        {
            StringBuilder update = new StringBuilder();

            // Update Ewallet 
            update.AppendLine("UPDATE EWALLET SET");
            update.AppendLine("  Settings = N'"+ Util.ParseToXML(settings)?.Replace("'", "''") + "'");
            update.AppendLine("  , HIDE = "+(acitve ? "0" : "1"));
            update.AppendLine($"WHERE WalletCode = {(int)eWallet}");
            update.AppendLine();

            // Update Payments
            update.AppendLine("UPDATE D SET D.HIDE = "+(acitve ? "0" : "1")+" FROM BAS_D D");
            // A BAS_D row is linked when its BASH_CODE followed by BASD_CODE as text equals BAS_BL
            // or BAS_PY; for example, codes AB and 12 give AB12.
            update.AppendLine("INNER JOIN EWALLET W ON W.BAS_BL = D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) OR");
            update.AppendLine("                        W.BAS_PY = D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR)");
            update.AppendLine($"WHERE W.WalletCode = {(int)eWallet}");

            clsDBProcess.DBExec(update.ToString(), true, false);
        }

        public static T GetEwalletSettings<T>(EWalletEnum benefitPay) where T : IXmlDataModel
        {
            var xml = Util.GetXMLColumn<T>("EWALLET", (int)benefitPay, "WalletCode", "Settings");

            return xml;
        }
    }
}
