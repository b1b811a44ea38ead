/*
 * A payment method with its name and pay type, listing the payment types under it, each with a
 * name and type code.
 */
using System.Collections.Generic;

namespace Models.IntegratorsDTOs
{
    public class PaymentMethodDTO
    {
        public string Name { get; set; }
        public string PayType { get; set; }
        public List<PaymentType> PaymentTypes { get; set; }
    }

    public class PaymentType
    {
        public string Name { get; set; }
        public string TypeCode { get; set; }
    }
}
