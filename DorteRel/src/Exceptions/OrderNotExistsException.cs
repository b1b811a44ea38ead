/*
 * Exception whose message defaults to "Order not found" when null.
 */
using System;

namespace DorteRel.Exceptions
{
    public class OrderNotExistsException : Exception
    {
        public OrderNotExistsException(string message = null) : base(message ?? "Order not found") { }
    }
}
