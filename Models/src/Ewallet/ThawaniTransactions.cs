/*
 * Response envelope for a paged transaction list: Data carries paging counters, the items of one
 * page and aggregate figures exactly as received. Nothing here derives TotalPages, Count or
 * TotalAmount from Items, so they can differ from the array's contents.
 */
using System;

namespace Models.Ewallet
{
    public class ThawaniTransactions
    {
        public bool Success { get; set; }
        public int Code { get; set; }
        public string Description { get; set; }
        public ThawaniTransactionsData Data { get; set; }
    }

    public class ThawaniTransactionsData
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int Count { get; set; }
        public int TotalPages { get; set; }
        public ThawaniTransactionItem[] Items { get; set; }
        /// <summary>
        /// A float, while each item's Amount is a double, so a sum taken over Items may differ
        /// slightly from this value.
        /// </summary>
        public float TotalAmount { get; set; }
        public int PaymentReceived { get; set; }
    }

    public class ThawaniTransactionItem
    {
        public string Customer { get; set; }
        public double Amount { get; set; }
        public string MobilePhone { get; set; }
        public string Invoice { get; set; }
        public string Remark { get; set; }
        public int PaymentStatus { get; set; }
        public DateTime Date { get; set; }
    }
}
