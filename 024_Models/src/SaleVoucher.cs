using System;

namespace Models
{
    /// <summary>
    /// State is a free-form string, and nothing here checks ExpiryDate against the current date.
    /// </summary>
    public class SaleVoucher
    {
		public string VoucherNo { get; set; }
		public double Amount { get; set; }
		public string State { get; set; }
		public DateTime ExpiryDate { get; set; }

		/// <summary>
		/// SALE_VOUCHER.State: 0 is a voucher not yet used (the default), 1 redeemed, 2 disabled
		/// (the vouchers list toggles 0 and 2), 4 voided with its sale.
		/// </summary>
		public enum Status
		{
			Redeemed = 1,
			Disabled = 2,
			Voided = 4
		}
    }
}
