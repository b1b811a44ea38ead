/*
 * Exception whose message defaults to the order-locked-by-another-POS text when none given.
 */
using System;

namespace DorteRel.Exceptions
{
    public class OrderLockedException : Exception
    {
        public OrderLockedException(string message = null) : base(message ?? "Order is already locked by another POS") { }
    }
}
