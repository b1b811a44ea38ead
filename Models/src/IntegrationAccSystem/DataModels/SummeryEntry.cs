/*
 * Pairs one journal entry with the house-account sale ids it covers; the list starts empty.
 */
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels
{
    public class SummeryEntry
    {
        public JournalEntry Journal { get; set; }
        public List<SaleID> HouseAccountInvoices { get; set; } = new List<SaleID>();
    }
}
