/*
 * Exception that carries a FailedCodes value for callers to branch on; a null message is stored as
 * empty.
 */
using System;
using POPsService.WebAPI.EnterpriseApi.ApiModels;

namespace POPsService.WebAPI.EnterpriseApi.Exceptions
{

    public class FailedCodeException : Exception
    {
        public FailedCodes Type { get; private set; }

        public FailedCodeException(FailedCodes type, string message = null) : base(message ?? "")
        {
            Type = type;
        }
    }
}
