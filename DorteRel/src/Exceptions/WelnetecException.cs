using System;

namespace DorteRel.Exceptions
{
    /// <summary>
    /// Error for Welnetec operations; the caller must always supply a message.
    /// </summary>
    public class WelnetecException : Exception
    {
        public WelnetecException(string message) : base(message)
        {

        }
    }
}
