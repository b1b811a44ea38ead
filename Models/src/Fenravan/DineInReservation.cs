/*
 * Holds a dine-in table reservation: a dated time window, party size, customer contact, status and
 * shop. It also holds a list of ReservationTables rows, one per reserved table number, each with a
 * ReservationId string of the same type as DineInReservation.Id.
 */
using System;
using System.Collections.Generic;
using Models.Fenravan.Enum;

namespace Models.Fenravan
{
    public class DineInReservation
    {
        public string Id { get; set; }
        public DateTimeOffset ReservationDate { get; set; }  // Date part
        public DateTimeOffset ReservationStart { get; set; }  // Start of the time range with date
        public DateTimeOffset ReservationEnds { get; set; }  // End of the time range with date
        public int PartySize { get; set; }
        public int TimeBetweenReservation { get; set; }
        public string CustomerName { get; set; }
        public string CustomerPhone { get; set; }
        public TableReservationStatusEnum Status { get; set; }
        public bool IsReceivedThirdParty { get; set; }
        public int ShopId { get; set; }


        /// <summary>
        /// Starts as an empty list rather than null, so tables can be added or enumerated without a
        /// null check. It is virtual, so a derived type may override it.
        /// </summary>
        public virtual List<ReservationTables> ReservationTables { get; set; } = new List<ReservationTables>();
    }
    public class ReservationTables
    {
        public string Id { get; set; }
        public int TableNo { get; set; }
        public string ReservationId { get; set; }
    }
}
