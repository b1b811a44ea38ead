/*
 * Plain data holder for a raffle entry: invoice number, shop name, phone and location, price,
 * sender id, raffle token and a creation time that keeps its UTC offset.
 */
using System;

namespace DorteRel.Pipe.WebApps
{
    public class RaffleScannableData
    {
        public string InvoiceNo { get; set; }
        public string ShopName { get; set; }
        public decimal Price { get; set; }
        public string ShopPhone { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string SenderId { get; set; }
        public string RaffleToken { get; set; }
        public DateTimeOffset Created { get; set; }
    }
}
