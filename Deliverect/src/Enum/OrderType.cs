/*
 * Order-type codes that Order.orderType is deserialized into by number.
 */
using System;

namespace Deliverect.Enum
{
    public enum OrderType
    {
        pickup = 1,
        delivery = 2,
        eat_in = 3,
        Curbside = 4
    }
}
