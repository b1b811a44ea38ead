/*
 * Read-only totals of one purchase calculation, all set by the constructor, whose tax argument
 * becomes TotalTax. TaxValues keeps the caller's dictionary reference, so its contents can still
 * change although the property can't be reassigned.
 */
using System.Collections.Generic;

namespace Models
{
	public struct PurchaseCalcTotal
	{
		public double TotalDiscountAmount { get; }
		public Dictionary<int, List<TaxValues>> TaxValues { get; }

		public PurchaseCalcTotal(double grossSales, double netSales, double tax, double billDiscount,
			bool isPercentBillDiscount, double totalAmount, double totalDiscountAmount,
			Dictionary<int, List<TaxValues>> taxValues)
		{
			TotalDiscountAmount = totalDiscountAmount;
			TaxValues = taxValues;
			GrossSales = grossSales;
			NetSales = netSales;
			TotalTax = tax;
			BillDiscount = billDiscount;
			IsPercentBillDiscount = isPercentBillDiscount;
			TotalAmount = totalAmount;
		}

		public double GrossSales { get; }

		public double NetSales { get; }

		public double TotalTax { get; }

		public double BillDiscount { get; }

		public bool IsPercentBillDiscount { get; }

		public double TotalAmount { get; }
	}
}
