/*
 * An Exception subclass whose only constructor passes a message straight to the base class.
 */
using System;

namespace POPs.Business.API.Exceptions
{
    public class SessionException : Exception
    {
        public SessionException(string msg):base(msg) { }
    }
}
