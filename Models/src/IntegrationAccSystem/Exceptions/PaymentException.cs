/*
 * Exception that always needs both a message and an inner exception.
 */
using System;

namespace Models.IntegrationAccSystem.Exceptions
{
    public class PaymentException : Exception
    {
        public PaymentException(string message, Exception ex) : base(message,ex)
        {
        }


    }
}
