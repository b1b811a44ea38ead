namespace Models
{
    /// <summary>
    /// The totals of one order calculation.
    /// </summary>
    public struct CalcTotalResult
    {
        public double ItemsGrossSales { get; set; }
        public double ItemsNetSales { get; set; }
        public double TotalTax { get; set; }
        public double BillDiscount { get; set; }
        public bool IsPercentBillDiscount { get; set; }
        public double TotalAmount { get; set; }
        public double POPsRestaurantSubTotal { get; set; }
        public double ItemsNetSalesExcludingBillDiscount { get; set; }
        public bool IsSurchargeInclusive { get; set; }
        public double TotalItemsOrginalAmount { get; set; }
        public double TotalDiscountAmount { get; set; }
        public double TotalAmountWithoutTableCharge { get; set; }
        public double TotalCharges { get; set; }
        public double ChargesTaxAmount { get; set; }
        public double TotalAmountWithoutTips { get; set; }
        public double TotalOrderDiscountByBill { get; set; }
        public Order Order { get; set; }

        public CalcTotalResult()
        {
        }

        public CalcTotalResult(double grossSales, double netSales, double itemsTax, double totalTax, double billDiscount,
            bool isPercentBillDiscount, double totalAmount, double subTotal, double netSalesExcludingBillDiscount,
            double roundedDiscount, POPs.TABLEINFO tableInfo, bool isSurchargeInclusive, double grossSalesTaxIncluded,
            double totalDiscount, double totalAmountWithoutTableCharge, Order order, double billDiscountAmount,
            double totalCharges, double chargesTax, double totalAmountWithoutTip)
        {
            ItemsGrossSales = grossSales;
            ItemsNetSales = netSales;
            TotalTax = totalTax;
            BillDiscount = billDiscount;
            IsPercentBillDiscount = isPercentBillDiscount;
            TotalAmount = totalAmount;
            POPsRestaurantSubTotal = subTotal;
            ItemsNetSalesExcludingBillDiscount = netSalesExcludingBillDiscount;
            IsSurchargeInclusive = isSurchargeInclusive;
            TotalItemsOrginalAmount = grossSalesTaxIncluded;
            TotalDiscountAmount = roundedDiscount;
            TotalAmountWithoutTableCharge = totalAmountWithoutTableCharge;
            TotalCharges = totalCharges;
            ChargesTaxAmount = chargesTax;
            TotalAmountWithoutTips = totalAmountWithoutTip;
            TotalOrderDiscountByBill = billDiscountAmount;
            Order = order;
        }
    }
}
