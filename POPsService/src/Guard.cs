/*
 * Answers validation questions about incoming request models using static helpers.
 * CheckRequiredProperties inspects a model's required-marked properties by reflection. Each
 * Is…Exists method checks whether a code exists by opening its own scope on the shared dependency
 * resolver, resolving one concrete repository and blocking until that repository's lookup
 * finishes. No state is kept between calls, so the methods can be called in any order and each
 * lookup is fully independent.
 */
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Dependencies;

namespace POPsService.WebAPI.EnterpriseApi
{
    public class Guard
    {
        /// <summary>
        /// Required attribute checker based on the message model
        /// </summary>
        /// <param name="model">Validate required model</param>
        /// <returns>is the request model valid</returns>
        public static bool CheckRequiredProperties(object model)
        {
            // A null model is rejected outright instead of being reported as invalid.
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // Picks properties carrying RequiredAttribute or any attribute type derived from it,
            // so subclassed required attributes are checked too.
            var requiredAttributes = model.GetType()
                                            .GetProperties()
                                            .Where(m => m.CustomAttributes.Any(x => x.AttributeType == typeof(RequiredAttribute) || typeof(RequiredAttribute).IsAssignableFrom(x.AttributeType)));

            // Despite its name, this sequence holds the properties that fail the requirement; the
            // method succeeds only when it is empty.
            var assignedProperties = requiredAttributes.Where(m =>
            {
                // GetCustomAttribute<RequiredAttribute> also returns derived attribute types, so
                // it finds the attribute that the filter above matched.
                var requiredAttribute = m.GetCustomAttribute<RequiredAttribute>();
                var propertyValue = m.GetValue(model);

                // When AllowEmptyStrings is set, the property is never flagged, whatever its
                // value, including null.
                if (requiredAttribute.AllowEmptyStrings)
                    return false;

                if (propertyValue == null)
                    return true;

                // Whitespace-only strings count as missing; for example, a required string holding
                // "  " makes the whole model invalid.
                if (propertyValue.GetType() == typeof(string) && string.IsNullOrWhiteSpace((string)propertyValue))
                    return true;

                return false;
            });

            // Any() stops at the first flagged property, so later property values are not read
            // once one fails.
            return !assignedProperties.Any();
        }


        public static bool IsOrderExists(string orderCode)
        {
            // The scope is disposed when the using block ends, which happens only after the
            // blocking wait below has returned the result.
            using (var scope = DependencyResolver.Instance.BeginScope())
            {
                var repo = (OrderRepository)scope.GetService(typeof(OrderRepository));

                // Task.Run moves the repository call onto the thread pool, and .Result blocks this
                // thread until it finishes; a failure in the lookup surfaces here wrapped in an
                // AggregateException.
                return Task.Run(() => repo.IsOrderExists(orderCode)).Result;
            }
        }

        public static bool IsPOSExists(string posId)
        {
            using (var scope = DependencyResolver.Instance.BeginScope())
            {
                var repo = (POSRepository)scope.GetService(typeof(POSRepository));

                return Task.Run(() => repo.IsPOSExists(posId)).Result;
            }
        }

        public static bool IsTableExists(string tableCode)
        {
            using (var scope = DependencyResolver.Instance.BeginScope())
            {
                var repo = (TableRepository)scope.GetService(typeof(TableRepository));

                // The extra true argument is passed through to the repository unchanged.
                return Task.Run(() => repo.IsTableExists(tableCode, true)).Result;
            }
        }

        public static bool IsEmployeeExists(string employeeCode)
        {
            using (var scope = DependencyResolver.Instance.BeginScope())
            {
                var repo = (EmployeeRepository)scope.GetService(typeof(EmployeeRepository));

                return Task.Run(() => repo.IsEmployeeExists(employeeCode)).Result;
            }
        }

        public static bool IsInvoiceExists(string saleCode)
        {
            using (var scope = DependencyResolver.Instance.BeginScope())
            {
                var repo = (SalesRepository)scope.GetService(typeof(SalesRepository));

                // An invoice code is checked as a sale code through the sales repository.
                return Task.Run(() => repo.IsSaleExists(saleCode)).Result;
            }
        }

        public static bool IsCashDrawerExists(string code)
        {
            using (var scope = DependencyResolver.Instance.BeginScope())
            {
                var repo = (CashDrawerRepository)scope.GetService(typeof(CashDrawerRepository));

                return Task.Run(() => repo.IsCashDrawerExists(code)).Result;
            }
        }

        public static bool IsItemExists(string itemCode)
        {
            using (var scope = DependencyResolver.Instance.BeginScope())
            {
                var repo = (ProductsRepository)scope.GetService(typeof(ProductsRepository));

                return Task.Run(() => repo.IsItemExists(itemCode)).Result;
            }
        }
    }
}
