/*
 * Payment-type codes bound to Order.Payment.type; numbering starts at 0, so Credit_Card_Online is
 * also the default value.
 */
using System;

namespace Deliverect.Enum
{
    public enum PaymentType
    {
        Credit_Card_Online = 0,
        Cash = 1,
        On_Delivery = 2,
        Online = 3,
        Credit_Card_at_Door = 4,
        PIN_at_Door = 5,
        Voucher_at_Door = 6,
        Cheque = 7,
        Bank_Contact = 8,
        Other = 9,
    }
}
