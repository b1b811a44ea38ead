/*
 * Describes a waiting-list ticket: guest name, phone, party size, tag number, reservation time,
 * creator and status.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class WaitingTicket
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public int PartySize { get; set; }
        public int Tag { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the offset along with the reservation time.
        /// </summary>
        public DateTimeOffset ReservationDate { get; set; }
        public string CreatedBy { get; set; }
        public WaitingTicketStatus Status { get; set; }
    }
}
