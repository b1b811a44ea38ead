/*
 * Exception whose message defaults to "No check to tender" when null.
 */
using System;

namespace DorteRel.Exceptions
{
    public class NoCheckToTender : Exception
    {
        public NoCheckToTender(string message = null) : base(message ?? "No check to tender") { }
    }
}
