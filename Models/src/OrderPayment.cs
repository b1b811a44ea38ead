using Models.Enum;

namespace Models
{
    /// <summary>
    /// One payment applied to an order; Data1 to Data5 carry extra values alongside it.
    /// </summary>
    public class OrderPayment
    {
        /// <summary>
        /// Transaction reference code
        /// </summary>
        public string ReferenceCode { get; set; }

        /// <summary>
        /// Payment type
        /// </summary>
        public PaymentMethodsEnum PayType { get; set; }

        /// <summary>
        /// Payment description, ie. Visa XXXX5564
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Amount applied for this payment
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// These five are free-form strings that the type itself gives no fixed meaning.
        /// </summary>
        public string Data1 { get; set; }
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public string Data4 { get; set; }
        public string Data5 { get; set; }
    }
}
