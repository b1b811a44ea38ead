namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// One sold item. TotalAmount and TaxAmount are set, not calculated.
    /// </summary>
    public class InvoiceLine
    {
        public string UniqueId { get; set; }

        /// <summary>
        /// Item name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Original item price
        /// </summary>
        public decimal OriginalPrice { get; set; }

        /// <summary>
        /// Item price (Calculation) AFTER DISCOUNT
        /// </summary>
        public decimal ItemPrice
        {
            // A Percentage discount subtracts DiscountAmount from the unit price directly, so
            // DiscountAmount must already hold the money value, not the percent.
            get => OriginalPrice - (Discount?.DiscountType == Discount.Type.Percentage ? Discount.DiscountAmount : 0);
        }

        /// <summary>
        /// Net sales before tax
        /// </summary>
        public decimal NetSales
        {
            // Example: ItemPrice 10, BaseQty 2, Qty 3, Amount discount 1 gives 10 / 2 * 3 - 1 =
            // 14. A BaseQty of 0 throws DivideByZeroException.
            get => ItemPrice / (decimal)BaseQty * (decimal)Qty - (Discount?.DiscountType == Discount.Type.Amount ? Discount.DiscountAmount : 0);
        }

        /// <summary>
        /// Qty of this item. Default is 1
        /// </summary>
        public double Qty { get; set; } = 1;
        public double BaseQty { get; set; } = 1;

        public Discount Discount { get; set; }

        public decimal TotalAmount { get; set; }
        public TaxFlag TaxFlag { get; set; }
        public float TaxPercent { get; set; }
        public decimal TaxAmount { get; set; }
        public string TaxExemptReason { get; set; }

        /// <summary>
        /// Set on lines that settle an earlier prepayment.
        /// </summary>
        public PrepaidInvoiceInfo PrepaidInvoiceInfo { get; set; }
    }
}
