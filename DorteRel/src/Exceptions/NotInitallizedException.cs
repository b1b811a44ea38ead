/*
 * Exception type carrying only the message passed by its caller.
 */
using System;

namespace DorteRel.Exceptions
{
    public class NotInitallizedException : Exception
    {
        public NotInitallizedException(string message) : base(message) { }
    }
}
