/*
 * Holds one cancelled transaction line for Json.NET. Two properties are renamed through
 * JsonProperty, and the rest use their own names as JSON keys.
 */
using Newtonsoft.Json;
using System;

namespace Models.IntegratorsDTOs
{
    public class CancelledTransactionDTO
    {
        [JsonProperty("CANCEL_DATE")]
        public DateTime CancelTime { get; set; }

        [JsonProperty("RECEIPT_NUMBER")]
        public string ReceiptNumber { get; set; }

        /// <summary>
        /// This property has no attribute, so its JSON key is TicketNumber itself, unlike the two
        /// renamed properties above.
        /// </summary>
        public string TicketNumber { get; set; }

        public string POS_NAME { get; set; }

        public string TABLENAME { get; set; }

        public string NAME1 { get; set; }

        public decimal QTY { get; set; }

        public decimal PRICE { get; set; }

        public decimal TAX { get; set; }

        public decimal SPRICE { get; set; }

        public string GUBUN { get; set; }

        public string EMPNAME { get; set; }

        public string NOTE { get; set; }
    }
}
