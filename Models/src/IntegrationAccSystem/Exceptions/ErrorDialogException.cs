/*
 * Wraps another exception, reusing its message, and records which object it concerns. A null inner
 * throws NullReferenceException during construction.
 */
using Models.IntegrationAccSystem.Enum;
using System;

namespace Models.IntegrationAccSystem.Exceptions
{
    public class ErrorDialogException : Exception
    {
        public string AffectedObject { get; set; }
        public ErrorDialogException(Exception inner, string affected)
            : base(inner.Message, inner)
        {
            AffectedObject = affected;
        }
    }
}
