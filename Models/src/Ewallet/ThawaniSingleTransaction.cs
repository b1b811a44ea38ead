/*
 * Response envelope for one transaction, with the same Success, Code and Description fields as the
 * other responses and Data holding that transaction's details.
 */
namespace Models.Ewallet
{
    public class ThawaniSingleTransaction
    {
        public bool Success { get; set; }
        public int Code { get; set; }
        public string Description { get; set; }
        public ThawaniTransactionDetails Data { get; set; }
    }

    public class ThawaniTransactionDetails
    {
        public string MobilePhone { get; set; }
        public double Amount { get; set; }
        public double Fee { get; set; }
        public string Invoice { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// PaymentStatus and PaymentCardType are raw integers; no mapping to meanings exists in
        /// these models.
        /// </summary>
        public int PaymentStatus { get; set; }
        public int PaymentCardType { get; set; }
        public System.DateTime Date { get; set; }
    }
}
