using System;

namespace Models
{
    /// <summary>
    /// A gift card sale or recharge, as CustomerRepository.InsertGiftCardOrder writes it into a check.
    /// </summary>
    public class GiftCardOrder
    {
        public string CardNo { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerPhone { get; set; }
        public string EmployeeCode { get; set; }
        public string PosId { get; set; }
        public double TotalAmount { get; set; }
        public double Discount { get; set; }
        public double PaidAmount { get; set; }
        public double UsedAmount { get; set; }
        public bool IsRecharge { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string Limitation { get; set; }
        public string Reason { get; set; }
        public string Notes { get; set; }
    }
}
