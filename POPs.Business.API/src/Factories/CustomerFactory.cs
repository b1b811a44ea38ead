/*
 * Loads, saves and deletes customers through CustomerRepository, which also holds vendor rows, so
 * every load and filtered delete adds the CUSTOMERTYPE = '0' condition to the where clause. Raw
 * rows are converted with Customer.FromRawObject and ToRawObject, and Save stores the repository's
 * returned code on the object.
 */
using Models.CSharp;
using System.Collections.Generic;
using System.Linq;
using DorteRel.Repositories;
using Models.RawModels;
using Models.Enum;
using Models;

namespace POPs.Business.API.Factories
{
    public class CustomerFactory : BFactoryBase<Customer>
    {
        public override Customer CreateNew()
        {
            var rtn = new Customer();
            rtn.IsNew = true;
            return rtn;
        }

        public override void Delete(Customer obj)
        {
            CustomerRepository.Delete(Customer.ToRawObject(obj));
        }

        public override void DeleteByFilter(params Generic.FilterExpression[] filters)
        {
            // The caller's filters are wrapped in parentheses so an OR inside them cannot widen
            // the delete beyond customer rows; a clause "A OR B" becomes "CUSTOMERTYPE = '0' AND
            // (A OR B)".
            CustomerRepository.DeleteAll("CUSTOMERTYPE = '0' AND (" + Generic.FilterExpression.FiltersToWhereCluase(filters) + ")");
        }

        public override IReadOnlyList<Customer> LoadAll()
        {
            // Only rows with CUSTOMERTYPE 0 are customers; vendor rows are left out.
            return CustomerRepository.GetAll("CUSTOMERTYPE = '0'").Select(o => { return Customer.FromRawObject(o); }).ToList();
        }

        public override IReadOnlyList<Customer> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            // The customer condition is joined with AND, so the filter clause must not be empty.
            return CustomerRepository.GetAll("CUSTOMERTYPE = '0' AND (" + Generic.FilterExpression.FiltersToWhereCluase(filters) + ")").Select(o => { return Customer.FromRawObject(o); }).ToList();
        }

        public override void Save(Customer obj)
        {
            obj.CustomerCode = CustomerRepository.InsertOrUpdate(Customer.ToRawObject(obj));
            obj.IsNew = false;
        }
    }
}
