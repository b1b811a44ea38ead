/*
 * Exception that wraps an underlying exception as InnerException along with a message.
 */
using System;

namespace DorteRel.Exceptions
{
    public class PrintFailedException : Exception
    {
        public PrintFailedException(string message, Exception inner) : base(message, inner) { }
    }
}
