/*
 * Exception using "No printer assigned" unless the other constructor gets a caller's message.
 */
using System;

namespace DorteRel.Exceptions
{
    public class NoPrinterAssignedException : Exception
    {
        public NoPrinterAssignedException() : base("No printer assigned") { }
        public NoPrinterAssignedException(string message) : base(message) { }
    }
}
