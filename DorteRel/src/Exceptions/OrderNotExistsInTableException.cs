/*
 * Exception whose message defaults to "Order not found in the table" when null.
 */
using System;

namespace DorteRel.Exceptions
{
    public class OrderNotExistsInTableException : Exception
    {
        public OrderNotExistsInTableException(string message = null) : base(message ?? "Order not found in the table") { }
    }
}
