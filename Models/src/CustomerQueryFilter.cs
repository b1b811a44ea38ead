/*
 * Holds one customer code for a query and reports through CanFilter whether it holds a value.
 * SetCustomerCode returns this instance for chaining.
 */
using System;

namespace Models
{
    [Serializable]
    public class CustomerQueryFilter : IQueryFilter
    {
        public string CustomerCode { get; set; }

        public CustomerQueryFilter SetCustomerCode(string customerCode)
        {
            CustomerCode = customerCode;

            return this;
        }

        public bool CanFilter()
        {
            // An empty or null code means no customer filter. Whitespace-only codes still pass.
            return !String.IsNullOrEmpty(CustomerCode);
        }

        public CustomerQueryFilter(){}

        public CustomerQueryFilter(string customerCode) { CustomerCode = customerCode; }
    }
}
