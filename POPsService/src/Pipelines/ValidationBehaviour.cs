/*
 * Runs as a MediatR pipeline step in front of every request handler. It first rejects requests
 * whose required properties are empty. It then checks each property marked with a code attribute
 * against its repository through Guard, and returns the first failure as a failed response instead
 * of throwing. Only when every check passes does it call the next handler. Exceptions from the
 * handler are turned into failed responses when CreateErrorCodeFromException recognizes them, and
 * are rethrown otherwise.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Exceptions;
using MediatR;
using DorteRel.Exceptions;
using DorteRel.Helper;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.Pipelines
{
    /// <summary>
    /// The constraints let the failure helpers build a response of whatever type the handler would
    /// have returned.
    /// </summary>
    public class ValidationBehaviour<TRequest, TResponse> : IPipelineBehavior<TRequest, TResponse>
                                                            where TRequest : IRequest<TResponse>
                                                            where TResponse : EnterpriseResponse, new()
    {

        public async Task<TResponse> Handle(TRequest request, CancellationToken cancellationToken, RequestHandlerDelegate<TResponse> next)
        {
            // The required check runs before any repository lookup, so a request with missing
            // input never reaches the database checks.
            if (!Guard.CheckRequiredProperties(request))
                return EnterpriseResponse.CreateFailedResponse<TResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);

            var declaredProperties = request.GetType()?.GetProperties();


            foreach (var prop in declaredProperties)
            {
                var value = prop.GetValue(request);
                // Only attributes assignable to ValidationAttribute are considered; other
                // attributes on the property are ignored.
                var attributes = prop.CustomAttributes.Where(x => typeof(ValidationAttribute).IsAssignableFrom(x.AttributeType));

                // Attributes are matched below by exact type, so a subclass of one of these code
                // attributes matches none of the branches and is skipped.
                foreach (var attr in attributes)
                {

                    // Check if it exists or not
                    if (attr.AttributeType == typeof(OrderCodeAttribute))
                    {

                        // value?.ToString() passes null to the lookup when the property is null;
                        // whether that counts as existing is up to the repository.
                        if (Guard.IsOrderExists(value?.ToString()))
                        {
                            continue;
                        }

                        // The POS id is read by property name only for the message; requests
                        // without a PosId property get an empty value in the text.
                        var posId = request.GetType()?.GetProperty("PosId")?.GetValue(request)?.ToString();

                        return EnterpriseResponse.CreateFailedResponse<TResponse>(FailedCodes.OrderNotExists, $"Order Not Exists POSID:{posId}|ClassName:{request.GetType().Name}");
                    }

                    if (attr.AttributeType == typeof(EmployeeCodeAttribute))
                    {
                        // An empty employee code is accepted only when the attribute allows empty
                        // strings; otherwise it still goes to the existence lookup.
                        if (string.IsNullOrWhiteSpace(value?.ToString())
                        && prop.GetCustomAttribute<EmployeeCodeAttribute>().AllowEmptyStrings) continue;

                        if (Guard.IsEmployeeExists(value?.ToString()))
                        {
                            continue;
                        }

                        return EnterpriseResponse.CreateFailedResponse<TResponse>(FailedCodes.EmployeeNotExists);
                    }

                    if (attr.AttributeType == typeof(CashdrawerCodeAttribute))
                    {
                        if (Guard.IsCashDrawerExists(value?.ToString()))
                        {
                            continue;
                        }

                        return EnterpriseResponse.CreateFailedResponse<TResponse>(FailedCodes.CashDrawerNotExists);
                    }

                    if (attr.AttributeType == typeof(ItemCodeAttribute))
                    {
                        if (Guard.IsItemExists(value?.ToString()))
                        {
                            continue;
                        }

                        return EnterpriseResponse.CreateFailedResponse<TResponse>(FailedCodes.ItemNotExists);
                    }

                    if (attr.AttributeType == typeof(PosIdAttribute))
                    {
                        if (Guard.IsPOSExists(value?.ToString()))
                        {
                            continue;
                        }
                        return EnterpriseResponse.CreateFailedResponse<TResponse>(FailedCodes.PosNotExists);
                    }

                    if (attr.AttributeType == typeof(SaleCodeAttribute))
                    {
                        if (Guard.IsInvoiceExists(value?.ToString()))
                        {
                            continue;
                        }
                        return EnterpriseResponse.CreateFailedResponse<TResponse>(FailedCodes.InvoiceNotExists);
                    }

                    // Written as a negated check, but it behaves like the branches above: a
                    // missing table fails and an existing one moves on to the next attribute.
                    if (attr.AttributeType == typeof(TableCodeAttribute))
                    {
                        if (!Guard.IsTableExists(value?.ToString()))
                        {
                            return EnterpriseResponse.CreateFailedResponse<TResponse>(FailedCodes.TableNotExists);
                        }
                    }
                }
            }

            try
            {
                // Validation has passed at this point, so the real handler runs; the await is
                // needed so that its exceptions are caught here.
                return await next();
            }
            catch (Exception ex)
            {
                var error = CreateErrorCodeFromException(ex);

                if (error != null)
                    return error;

                // Using throw; rethrows the exception with its original stack trace when it has no
                // known error code.
                throw;
            }
        }

        /// <summary>
        /// Create error code response from a random exception
        /// </summary>
        /// <param name="ex">The exception to translate</param>
        /// <returns>The failed response, or null when the exception is not known</returns>
        public static TResponse CreateErrorCodeFromException(Exception ex)
        {
            // Any failure while building the response is swallowed and yields null, so the caller
            // rethrows the original handler exception instead.
            try
            {
                // A FailedCodeException carries its own failure code, which is passed through as
                // is.
                if (ex is FailedCodeException f)
                    return EnterpriseResponse.CreateFailedResponse<TResponse>(f.Type);

                if (ex is OrderNotExistsException)
                    return EnterpriseResponse.CreateFailedResponse<TResponse>(FailedCodes.OrderNotExists);
            }
            catch { }

            return null;
        }
    }
}
