/*
 * Exception that falls back to a fixed item-count mismatch message when given null.
 */
using System;

namespace DorteRel.Exceptions
{
    public class OrderItemsMissingException : Exception
    {
        public OrderItemsMissingException(string message = null) : base(message ?? "Order items count not match passed items count") { }
    }
}
