/*
 * Raised by ParseResponse when a list response reports more items than fit on one page.
 */
using System;

namespace Deliverect
{
    public class TooMuchResultException : Exception
    {
        public TooMuchResultException(string message) : base(message)
        {
        }
    }
}
