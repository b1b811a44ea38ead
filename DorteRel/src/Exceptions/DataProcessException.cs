/*
 * Exception type whose one constructor takes just the caller's message.
 */
using System;

namespace DorteRel.Exceptions
{
    public class DataProcessException : Exception
    {
        public DataProcessException(string message) : base(message)
        {

        }
    }
}
