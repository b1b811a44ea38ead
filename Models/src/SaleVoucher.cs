/*
 * Voucher by number with amount, free-text state and expiry date; no validation.
 */
using System;

namespace Models
{
    public class SaleVoucher
    {
		public string VoucherNo { get; set; }
		public double Amount { get; set; }
		public string State { get; set; }
		public DateTime ExpiryDate { get; set; }
    }
}
