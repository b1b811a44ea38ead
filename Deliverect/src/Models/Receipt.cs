/*
 * Receipt record with its lines, payments and taxes. The nested Item, Payment and Tax are distinct
 * from Order's types of the same names and are reached as Receipt.Item and so on from other
 * classes.
 */
using System;

namespace Deliverect.Models
{
    public class Receipt
    {
        public string receiptId { get; set; }
        public string floorId { get; set; }
        public string tableId { get; set; }
        public DateTime created { get; set; }
        /// <summary>
        /// Nullable, so a receipt with no close time holds null, while created always has a value.
        /// </summary>
        public DateTime? closed { get; set; }
        public string customerId { get; set; }
        public string status { get; set; }
        public int total { get; set; }
        public Item[] items { get; set; }
        public Payment[] payments { get; set; }
        public Tax[] taxes { get; set; }

        public class Item
        {
            public string id { get; set; }
            public int amount { get; set; }
            public int price { get; set; }
        }

        public class Payment
        {
            public string id { get; set; }
            public int amount { get; set; }
            public string paymentType { get; set; }
        }

        public class Tax
        {
            public int total { get; set; }
        }
    }
}
