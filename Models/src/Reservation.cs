using System;
using System.Collections.Generic;
using Models.Enum;

namespace Models
{
    /// <summary>
    /// Represents single instance of reservation.
    /// </summary>
    public class Reservation
    {
        /// <summary>
        /// Gets or sets the business date of this reservation i.e. the date of the start of the business day.
        /// </summary>
        public String Hdate { get; set; }

        /// <summary>
        /// Gets or sets the reservation number of this reservation.
        /// </summary>
        public String Hno { get; set; }

        /// <summary>
        /// Gets or sets the value indicating type of this reservation.
        /// </summary>
        public ReservationType ReservationType { get; set; }

        /// <summary>
        /// Gets or sets the status of this reservation.
        /// </summary>
        public ReservationStatus ReservationStatus { get; set; }

        /// <summary>
        /// Gets or sets the date (including time) at which this reservation is for.
        /// </summary>
        public String ReservationFor { get; set; }

        /// <summary>
        /// Gets or sets the date (including time) at which reservation is taken.
        /// </summary>
        public DateTime ReservationDate { get; set; }

        /// <summary>
        /// Gets or sets the date (including time) at which this reservation ends.
        /// </summary>
        public DateTime? ReservationEnds { get; set; }

        /// <summary>
        /// Gets or sets the code of the customer all advances paid in this reservation is adjusted to.
        /// </summary>
        public String CustomerCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the customer all advances paid in this reservation is adjusted to.
        /// </summary>
        public String CustomerName { get; set; }

        /// <summary>
        /// Gets or sets the mobile or phone numnber of Customer.
        /// </summary>
        public String CustomerPhone { get; set; }

        /// <summary>
        /// Gets or sets the type of the advance paid in this reservation.
        /// </summary>
        public String PaymentType { get; set; }

        /// <summary>
        /// Gets or sets the code of the card company if credit card is used to pay advances in this reservation.
        /// </summary>
        public String CardCompanyCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the card company if credit card is used to pay advances in this reservation.
        /// </summary>
        public String CardCompanyName { get; set; }

        /// <summary>
        /// Gets or sets the amount of advance paid by customer in this reservation.
        /// </summary>
        public double DepositAmt { get; set; }

        /// <summary>
        /// Gets or sets the numnber of adults in this reservation.
        /// </summary>
        public int Adults { get; set; }

        /// <summary>
        /// Gets or sets the numnber of childrens in this reservation.
        /// </summary>
        public int Childrens { get; set; }

        /// <summary>
        /// Gets or sets the total number of highchairs needed by customer in this reservation.
        /// </summary>
        public int HighChairs { get; set; }

        /// <summary>
        /// Gets or sets the total number of wheelchairs needed by customer in this reservation.
        /// </summary>
        public int WheelChairs { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether the customer wants smoking area when seated.
        /// </summary>
        public bool SmokingArea { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether the customer wants seats near window when seated.
        /// </summary>
        public bool WindowSide { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether the customer wants seats boothseating when seated.
        /// </summary>
        public bool BoothSeating { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether the customer wants private seats when seated.
        /// </summary>
        public bool PrivateSeats { get; set; }

        /// <summary>
        /// Gets or sets the date and time at which customer was checked in.
        /// </summary>
        public DateTime? CheckInDate { get; set; }

        /// <summary>
        /// Gets or sets the value indicating additional/special notes of this reservation.
        /// </summary>
        public String Notes { get; set; }

        /// <summary>
        /// Gets or sets the code of the employee asigned to this reservations.
        /// </summary>
        public String ServerEmployee { get; set; }

        /// <summary>
        /// Gets or sets the code of the employee on action with other attributes of this reservation.
        /// which was on action when this instance was last updated.
        /// </summary>
        public String RegEmployee { get; set; }

        /// <summary>
        /// Gets or sets the date (business date including time) at which this reservation is active for.
        /// </summary>
        public DateTime ServeDate { get; set; }

        /// <summary>
        /// Gets or sets the business date (including time) on which employee had last change with other data members 
        /// of this instance.
        /// </summary>
        public DateTime RegDate { get; set; }

        /// <summary>
        /// Reservation's waiting number.
        /// </summary>
        public string WaitingNumber { get; set; }

        /// <summary>
        /// Gets or sets the value denoting the source of this reservation.
        /// </summary>
        public SourceTypeEnum SourceType { get; set; }

        /// <summary>
        /// Gets or sets the unique identity record of source denoted by <see name="SourceType" />.
        /// </summary>
        public String SourceId { get; set; }

        /// <summary>
        /// Gets the tables in this reservation.
        /// </summary>
        public readonly List<ReservationTables> ReservationTables = new List<ReservationTables>();
    }

    /// <summary>
    /// One entry per assigned table. A reservation holds these in a list, so it can span several
    /// tables.
    /// </summary>
    public class ReservationTables
    {
        /// <summary>
        /// Gets or sets the code of the assigned table.
        /// </summary>
        public string TabCode { get; set; }
    }
}
