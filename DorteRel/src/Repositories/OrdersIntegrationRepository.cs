/*
 * Links local orders to their external source and pushes status changes back to it. ORDER_RECEIVED
 * maps a local sale date and check number to a source type and source order id, and
 * GetOrderSourceTypeAndId returns that pair. The other methods take the same pair: the SQL ones
 * join ORDER_H to ORDER_RECEIVED on SALEDATE and CHECK_NO to reach the local order, and the
 * MenuTree ones forward it to MenuTreeController. The status pushes never throw; they return
 * "true" or an error message.
 */
using ZENMETOR.Util;
using Models.Enum;
using Models.Fenravan.Enum;
using DorteRel.Pipe.WebApps;
using System;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using OrderStatusEnum = Models.Fenravan.Enum.OrderStatusEnum;

namespace DorteRel.Repositories
{
    public class OrdersIntegrationRepository : BaseRepository
    {
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null, which string interpolation renders as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Reads only the first matching ORDER_RECEIVED row and returns null when none exists, so
        /// callers must null-check before using Item1 or Item2.
        /// </summary>
        public static Tuple<SourceTypeEnum,string> GetOrderSourceTypeAndId(string saledate, string checkno)
        {
            DataTable result = new DataTable();
            clsDBProcess.DBSelect(
                $@"SELECT SOURCE_TYPE, SOURCE_ORDER_ID FROM ORDER_RECEIVED WHERE SALEDATE='{EscapeSql(saledate)}' AND CHECK_NO='{EscapeSql(checkno)}'"
            , result, true, true);

            if (result.Rows.Count > 0)
            {
                var orderId = result.Rows[0]["SOURCE_ORDER_ID"].ToString();
                // SOURCE_TYPE is parsed with str2int32 and cast straight to SourceTypeEnum.
                return new Tuple<SourceTypeEnum, string>((SourceTypeEnum)clsUtil.str2int32(result.Rows[0]["SOURCE_TYPE"]), orderId);
            }
            return null;
        }
        /// <summary>
        /// Only MenuApp orders are forwarded; any other source returns "true" without calling
        /// MenuTree. A reply of "true" or a non-string reply also yields "true". Any other string
        /// becomes part of the returned message, and any exception becomes the fixed connection
        /// message.
        /// </summary>
        public static async Task<string> UpdateMenuTreeOrderStatus(SourceTypeEnum sourceType, string sourceInvoiceId, OrderStatusEnum orderStatus)
        {
            string result = "true";
            if (sourceType == SourceTypeEnum.MenuApp)
            {
                try
                {
                    MenuTreeController menuTreeController = new MenuTreeController();
                    var check = await menuTreeController.ChangeMenutreeOrderStatus(sourceInvoiceId, orderStatus);
                    if (check is string && check.ToString() != "true")
                    {
                        result = $"Cannot change order status in MenuTree, {check.ToString()}";
                    }
                }
                catch(System.Exception)
                {
                    result = $"Cannot connect to MenuTree";
                }
            }
            return result;
        }
        /// <summary>
        /// Same contract as UpdateMenuTreeOrderStatus, applied to table reservation status:
        /// non-MenuApp sources and non-string replies give "true", and exceptions give the
        /// connection message.
        /// </summary>
        public static async Task<string> UpdateMenuTreeReservationStatus(SourceTypeEnum sourceType, string sourceInvoiceId, TableReservationStatusEnum reservationStatus)
        {
            string result = "true";
            if (sourceType == SourceTypeEnum.MenuApp)
            {
                try
                {
                    MenuTreeController menuTreeController = new MenuTreeController();
                    var check = await menuTreeController.ChangeMenutreeReservationStatus(sourceInvoiceId, reservationStatus);
                    if (check is string && check.ToString() != "true")
                    {
                        result = $"Cannot change reservation status in MenuTree, {check.ToString()}";
                    }
                }
                catch(System.Exception)
                {
                    result = $"Cannot connect to MenuTree";
                }
            }
            return result;
        }

        /// <summary>
        /// Writes PAID and PAYCARD as the integer values of the enums on every ORDER_H row joined
        /// to this source order. Nothing is returned, so an id with no match simply updates no
        /// rows.
        /// </summary>
        public static void UpdateOrderPaymentStatus(SourceTypeEnum sourceType, string sourceInvoiceId, PayStatusEnum payStatus, PayCardType payCard)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE H");
            sb.AppendLine($"SET H.PAID={(int)payStatus}, PAYCARD={(int)payCard}");
            sb.AppendLine("FROM ORDER_H H");
            sb.AppendLine("INNER JOIN ORDER_RECEIVED R ON R.SALEDATE=H.SALEDATE AND R.CHECK_NO=H.CHECK_NO");
            sb.AppendLine($"WHERE R.SOURCE_TYPE={(int)sourceType} AND R.SOURCE_ORDER_ID='{EscapeSql(sourceInvoiceId)}'");
            clsDBProcess.DBExceWithoutTran(sb.ToString());
        }

        /// <summary>
        /// Counts ORDER_H rows joined to this source order and returns true when the parsed count
        /// is above zero. No condition beyond the join and the source match applies, so the result
        /// is true whenever the order exists in ORDER_H.
        /// </summary>
        public static bool IsOrderStillNotTendered(SourceTypeEnum sourceType, string sourceInvoiceId)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT COUNT(*) FROM ORDER_H H");
            sb.AppendLine("INNER JOIN ORDER_RECEIVED R ON R.SALEDATE=H.SALEDATE AND R.CHECK_NO=H.CHECK_NO");
            sb.AppendLine($"WHERE R.SOURCE_TYPE={(int)sourceType} AND R.SOURCE_ORDER_ID='{EscapeSql(sourceInvoiceId)}'");
            return clsUtil.str2int32(clsDBProcess.DBSelect(sb.ToString(), true)) > 0;
        }
    }
}
