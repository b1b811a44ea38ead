using Models.CSharp;
using System.Collections.Generic;
using System.Linq;
using DorteRel.Repositories;
using Models.RawModels;
using Models.Enum;
using Models;

namespace POPs.Business.API.Factories
{
    /// <summary>
    /// Loads, saves and deletes customers through CustomerRepository.
    /// </summary>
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
            CustomerRepository.DeleteAll(Generic.FilterExpression.FiltersToWhereCluase(filters));
        }

        public override IReadOnlyList<Customer> LoadAll()
        {
            // No CUSTOMERTYPE condition here, so vendor rows are loaded too.
            return CustomerRepository.GetAll(null).Select(o => { return Customer.FromRawObject(o); }).ToList();
        }

        public override IReadOnlyList<Customer> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            // No CUSTOMERTYPE condition here, so only the filters limit the rows.
            return CustomerRepository.GetAll(Generic.FilterExpression.FiltersToWhereCluase(filters)).Select(o => { return Customer.FromRawObject(o); }).ToList();
        }

        public override void Save(Customer obj)
        {
            // The returned key is stored so the next Save updates instead of inserting.
            obj.CustomerCode = CustomerRepository.InsertOrUpdate(Customer.ToRawObject(obj));
            obj.IsNew = false;
        }
    }
}
