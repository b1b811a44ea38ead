/*
 * Reads and writes waiting-list tickets kept in the RESERVATION table by building SQL text and
 * running it through the shared database helper. A ticket's Id is the row's HDATE followed
 * directly by its HNO, and UpdateTicket splits it back on that layout to find the row. Status and
 * the numeric STATE column map both ways: NewTicket 11, Done 8, Cancelled 9.
 */
using ZENMETOR.Util;
using Models.CSharp;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class WaitingTicketsRepository : BaseRepository
    {
        public async Task<List<WaitingTicket>> GetWaitingTickets(string dateFrom, string dateTo)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT  * FROM [RESERVATION]");
            // Both bounds are converted to the HDATE format before escaping, and BETWEEN includes
            // tickets on the end date as well as on the start date.
            sb.AppendLine($" WHERE  HDATE BETWEEN '{EscapeSql(dateFrom.ToHdateFormat())}' AND '{EscapeSql(dateTo.ToHdateFormat())}'");
            var dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            // The query runs synchronously. Id joins HDATE and HNO with no separator. PartySize
            // sums adults, children, high chairs and wheelchairs, so 2, 1, 0 and 1 give 4.
            return await Task.FromResult(dt.Rows.OfType<DataRow>().Select(x => new WaitingTicket
            {
                Id = $"{x["HDATE"]}{x["HNO"]}",
                Name = x["CUSTOMER_NAME"].ToString(),
                Phone = x["PHONE"].ToString(),
                PartySize = clsUtil.str2int32(x["ADULTS"].ToString()) + clsUtil.str2int32(x["CHILDREN"].ToString()) + clsUtil.str2int32(x["HIGHCHAIRS"].ToString()) + clsUtil.str2int32(x["WHEELCHAIRS"].ToString()),
                Tag = clsUtil.str2int32(x["WAITNO"].ToString()),
                CreatedBy = x["IPT_EMPCODE"]?.ToString(),
                ReservationDate = (x["RESERVATION_DATE"]?.ToString().FromSQLDatetime()).Value,
                Status = StateToEnum(clsUtil.str2int32(x["STATE"].ToString()))
            }).ToList());
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s inside a quoted literal; null comes
        /// back as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Codes other than 11 and 9 map to Done, so 8 and any unknown code both read as Done.
        /// </summary>
        private WaitingTicketStatus StateToEnum(int state)
        {
            switch (state)
            {
                case 11:
                    return WaitingTicketStatus.NewTicket;
                case 8:
                    return WaitingTicketStatus.Done;
                case 9:
                    return WaitingTicketStatus.Cancelled;
                default:
                    return WaitingTicketStatus.Done;
            }
        }
        public bool IsTicketExists(string hdate, string hno)
        {
            // True only when the helper returns the text "1", meaning a row with this HDATE and
            // HNO exists.
            return clsDBProcess.DBSelect($"SELECT TOP 1 1 FROM RESERVATION WHERE HDATE='{EscapeSql(hdate)}' AND HNO='{EscapeSql(hno)}' ", true) == "1";
        }

        public void AddNewTicket(WaitingTicket ticket)
        {
            var sb = new StringBuilder();
            var state = 0;
            // A status outside the three cases leaves STATE at 0.
            switch (ticket.Status)
            {
                case WaitingTicketStatus.NewTicket:
                    state = 11;
                    break;
                case WaitingTicketStatus.Done:
                    state = 8;
                    break;
                case WaitingTicketStatus.Cancelled:
                    state = 9;
                    break;
            }
            // Only the date part of ReservationDate decides which day the ticket is filed under.
            var hdate = ticket.ReservationDate.Date.ToHdateFormat(); ;

            sb.AppendLine("DECLARE @NEW_HNO INT");
            sb.AppendLine("DECLARE @TAG INT");
            // HNO and WAITNO are numbered per day inside the same batch. The first ticket of a day
            // gets HNO 1000 and tag 2000, and each later ticket gets the day's maximum plus one,
            // so 1004 follows 1003.
            sb.AppendLine($"SELECT @NEW_HNO = ISNULL(MAX(HNO), 999) + 1 FROM RESERVATION WHERE HDATE = '{hdate}'");
            sb.AppendLine($"SELECT @TAG = ISNULL(MAX(WAITNO), 1999) + 1 FROM RESERVATION WHERE HDATE = '{hdate}'");
            sb.AppendLine("INSERT INTO RESERVATION (");
            sb.AppendLine("     HDATE");
            sb.AppendLine(",    HNO");
            sb.AppendLine(",    RESERVATION_TYPE");
            sb.AppendLine(",    STATE");
            sb.AppendLine(",    RESERVATION_DATE");
            sb.AppendLine(",    CUSTOMER_NAME");
            sb.AppendLine(",    PHONE");
            sb.AppendLine(",    ADULTS");
            sb.AppendLine(",    IPT_EMPCODE");
            sb.AppendLine(",    REG_EMPCODE");
            sb.AppendLine(",    IPT_DATE");
            sb.AppendLine(",    WAITNO");
            sb.AppendLine(")");
            sb.AppendLine("VALUES (");
            sb.AppendLine($"   '{hdate}'");
            sb.AppendLine($",   @NEW_HNO");
            sb.AppendLine($",    '1'");
            sb.AppendLine($",   {state}");
            sb.AppendLine($",   '{ticket.ReservationDate.ToSQLDateTime()}'");
            sb.AppendLine($",   {Util.GetValueOrNULL(ticket.Name, true)}");
            sb.AppendLine($",   {Util.GetValueOrNULL(ticket.Phone, false)}");
            // The whole party size goes into ADULTS; the other count columns that
            // GetWaitingTickets adds up are not written.
            sb.AppendLine($",   {ticket.PartySize}");
            // CreatedBy fills both employee columns, and ReservationDate also fills IPT_DATE.
            sb.AppendLine($",   '{EscapeSql(ticket.CreatedBy)}'");
            sb.AppendLine($",   '{EscapeSql(ticket.CreatedBy)}'");
            sb.AppendLine($",   '{ticket.ReservationDate.ToSQLDateTime()}'");
            sb.AppendLine($",   @TAG");
            sb.AppendLine(")");
            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        public void UpdateTicket(WaitingTicket ticket)
        {
            var sb = new StringBuilder();
            // Ids beginning with # are skipped and nothing is written.
            if (ticket.Id.StartsWith("#"))
            {
                return;
            }
            // The first eight characters are taken as HDATE and the rest as HNO, matching the Id
            // built in GetWaitingTickets. An Id shorter than eight characters makes Substring
            // throw.
            var hdate = ticket.Id.Substring(0, 8);
            var hno = ticket.Id.Substring(8);
            var state = 0;
            switch (ticket.Status)
            {
                case WaitingTicketStatus.NewTicket:
                    state = 11;
                    break;
                case WaitingTicketStatus.Done:
                    state = 8;
                    break;
                case WaitingTicketStatus.Cancelled:
                    state = 9;
                    break;
            }
            sb.AppendLine("UPDATE RESERVATION SET ");
            sb.AppendLine($"RESERVATION_TYPE = '1'");
            sb.AppendLine($", STATE = {state}");
            sb.AppendLine($", RESERVATION_DATE = '{ticket.ReservationDate.ToSQLDateTime()}'");
            sb.AppendLine($", CUSTOMER_NAME = {Util.GetValueOrNULL(ticket.Name, true)}");
            sb.AppendLine($", PHONE = {Util.GetValueOrNULL(ticket.Phone, false)}");
            // Unlike the insert, PartySize is written here as a quoted literal.
            sb.AppendLine($", ADULTS = '{ticket.PartySize}'");
            sb.AppendLine($", IPT_EMPCODE = '{EscapeSql(ticket.CreatedBy)}'");
            sb.AppendLine($", REG_EMPCODE = '{EscapeSql(ticket.CreatedBy)}'");
            sb.AppendLine($", IPT_DATE = '{ticket.ReservationDate.ToSQLDateTime()}'");
            sb.AppendLine($"WHERE HDATE = '{EscapeSql(hdate)}' AND HNO = '{EscapeSql(hno)}'");
            clsDBProcess.DBExec(sb.ToString(), true, false);
        }
    }
}
