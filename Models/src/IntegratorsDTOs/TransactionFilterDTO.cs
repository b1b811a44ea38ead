/*
 * IFilter implementation that carries a receipt number to filter on.
 */
namespace Models.IntegratorsDTOs
{
    public class TransactionFilterDTO : IFilter
    {
        public string ReceiptNumber { get; set; }
    }
}
