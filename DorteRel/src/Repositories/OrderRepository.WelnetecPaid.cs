/*
 * Builds and runs one T-SQL batch that marks an order as paid with a given card type, where the
 * order is found by sale date, check number and source type 12, and returns the single row the
 * batch selects. It also declares two static collections shared by every caller of the class.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace DorteRel.Repositories
{
    public partial class OrderRepository : BaseRepository
    {

        public static string[] UpdateWelnetecOrderToPaid(string saleDate, string checkNo, Models.Enum.PayCardType payCardType)
        {
            // Quotes are doubled because both values are pasted inside single-quoted literals in
            // the batch text, where a lone quote would end the literal early.
            string safeSaleDate = EscapeSqlLiteral(saleDate);
            string safeCheckNo = EscapeSqlLiteral(checkNo);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"declare @SP_CODE char(4);");
            sb.AppendLine($"SELECT @SP_CODE=oh.SPROVIDER_CODE FROM ORDER_H oh");
            sb.AppendLine($"WHERE oh.SALEDATE = '{safeSaleDate}' AND oh.CHECK_NO = '{safeCheckNo}' AND oh.SOURCE_TYPE = {12}");
            // When the order already has a non-empty provider code, it is kept, and only PAID and
            // PAYCARD change before the code is selected back.
            sb.AppendLine($"IF @SP_CODE IS NOT NULL AND @SP_CODE <> ''");
            sb.AppendLine($"BEGIN");
            sb.AppendLine($"UPDATE ORDER_H");
            sb.AppendLine($"SET PAID = {1}, PAYCARD={(int)payCardType}");
            sb.AppendLine($"WHERE SALEDATE = '{safeSaleDate}' AND CHECK_NO = '{safeCheckNo}' AND SOURCE_TYPE = {12}");
            sb.AppendLine($"SELECT @SP_CODE");
            sb.AppendLine($"END");
            sb.AppendLine($"ELSE");
            sb.AppendLine($"BEGIN");
            // Otherwise the first provider whose name starts with either prefix is written onto
            // the order with the payment fields; if none matches, no UPDATE or SELECT runs.
            sb.AppendLine($"SELECT top(1) @SP_CODE=sp.SPROVIDER_CODE FROM SERVICE_PROVIDER sp");
            sb.AppendLine($"WHERE sp.SPROVIDER_CODE IS NOT NULL AND (sp.NAME LIKE N'جاهز%' OR sp.NAME LIKE 'Welnetec%')");
            sb.AppendLine($"IF @SP_CODE IS NOT NULL AND @SP_CODE <> ''");
            sb.AppendLine($"BEGIN");
            sb.AppendLine($"UPDATE ORDER_H");
            sb.AppendLine($"SET PAID = {1}, PAYCARD={(int)payCardType}, SPROVIDER_CODE=@SP_CODE");
            sb.AppendLine($"WHERE SALEDATE = '{safeSaleDate}' AND CHECK_NO = '{safeCheckNo}' AND SOURCE_TYPE = {12}");
            sb.AppendLine($"SELECT @SP_CODE");
            sb.AppendLine($"END");
            sb.AppendLine($"END");
            // The batch's last SELECT yields one column holding the provider code, so that code is
            // what the returned row carries.
            return clsDBProcess.DBSelectOneRow(sb.ToString(), true);
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Null passes through unchanged, and in an interpolated string it becomes empty text;
            // for example ab'c becomes ab''c.
            return value == null ? null : value.Replace("'", "''");
        }

        public static List<string> includeColsWhenCompareOldAndNewOrder = new List<string>();

        /// <summary>
        /// ConcurrentDictionary<Task, Object>
        /// </summary>
        public static ConcurrentDictionary<Task, object> PrintTasks = new ConcurrentDictionary<Task, object>();
    }
}
