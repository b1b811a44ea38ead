/*
 * Exception type that only carries the message passed by its caller.
 */
using System;

namespace DorteRel.Exceptions
{
    public class BusinessException : Exception
    {
        public BusinessException(string message) : base(message) { }
    }
}
