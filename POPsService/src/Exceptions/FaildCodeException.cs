/*
 * Exception that carries a FailedCodes value, fixed at construction, alongside its message.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System;

namespace POPsService.WebAPI.EnterpriseApi.Exceptions
{
    public class FaildCodeException : Exception
    {
        public FailedCodes Type { get; private set; }

        /// <summary>
        /// A null or omitted message is passed to the base Exception as an empty string.
        /// </summary>
        public FaildCodeException(FailedCodes type, string message = null) : base(message ?? "")
        {
            Type = type;
        }
    }
}
