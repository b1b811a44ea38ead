/*
 * Holds one cashier shift: when it opened and closed, who ran it, which cash box it used and the
 * amounts in and out. The nested Details object carries the shift's full breakdown. CASHIEROUT is
 * nullable, so a shift can have no end time.
 */
using Newtonsoft.Json;
using System;

namespace Models.IntegratorsDTOs
{
    public class CashieroutDTO
    {
        public string ShiftLink { get; set; }
        public DateTime CASHIERIN { get; set; }
        public DateTime? CASHIEROUT { get; set; }
        public string CASHBOXNAME { get; set; }
        public string EMPNAME { get; set; }
        public string CASHBOX { get; set; }
        public double CASHERINAMT { get; set; }
        public double CASHEROUTAMT { get; set; }
        public string POS_ID { get; set; }
        public string IsStartOfDay { get; set; }
        public bool IsClosed { get; set; }

        /// <summary>
        /// Newtonsoft gives properties without an explicit Order the value -1, so Details is always
        /// written after every other property.
        /// </summary>
        [JsonProperty(Order = 1)]
        public CashieroutDetailDTO Details { get; set; }


    }
}
