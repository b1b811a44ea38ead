/*
 * Exception that tags an initialization failure with an ErrorType, DbInitializer or
 * POSInitiallizer, and keeps the underlying exception as InnerException.
 */
using System;

namespace DorteRel.Exceptions
{
    public class InitializerException : Exception
    {
        public Type ErrorType { get; private set; }
        public enum Type
        {
            DbInitializer,
            POSInitiallizer,
        }
        public InitializerException(Type errorType, string message, Exception innerEx) : base(message, innerEx)
        {
            ErrorType = errorType;
        }
    }
}
