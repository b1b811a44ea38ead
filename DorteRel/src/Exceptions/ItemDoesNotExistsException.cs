/*
 * Exception type built only from the message the caller supplies.
 */
using System;

namespace DorteRel.Exceptions
{
    public class ItemDoesNotExistsException : Exception
    {
        public ItemDoesNotExistsException(string message) : base(message) { }
    }
}
