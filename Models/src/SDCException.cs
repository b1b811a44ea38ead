/*
 * Exception tagged with an ExceptionTypeEnum so callers can branch on the failure kind; one
 * constructor takes a message, and the other wraps an inner exception and reuses its message.
 */
using System;

namespace Models
{
    public class SDCException : Exception
    {
        public enum ExceptionTypeEnum
        {
            CertificateNotFound,
            CertificateExpired,
            FailedGetInvoice,
            FailedGetTaxAuthorites,
            GettingTaxAuthorityError, SubmittingInvoiceError
        }
        
        public SDCException(string msg, ExceptionTypeEnum exceptionType) : base(msg)
        {
            ExceptionType = exceptionType;
        }

        /// <summary>
        /// innerException.Message is read before the base constructor runs, so a null argument
        /// throws NullReferenceException.
        /// </summary>
        public SDCException(Exception innerException, ExceptionTypeEnum exceptionType) : base(innerException.Message, innerException)
        {
            ExceptionType = exceptionType;
        }

        public ExceptionTypeEnum ExceptionType { get; }
    }
}
