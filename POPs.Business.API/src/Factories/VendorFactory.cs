/*
 * Manages vendors, which are stored through CustomerRepository alongside customers; loads and
 * filtered deletes are limited to rows with CUSTOMERTYPE = 1. Rows are converted with
 * Vendor.FromRawObject and ToRawObject, and Save stores the returned key in VendorCode.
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
    public class VendorFactory : BFactoryBase<Vendor>
    {
        public override Vendor CreateNew()
        {
            var rtn = new Vendor();
            rtn.IsNew = true;
            return rtn;
        }

        public override void Delete(Vendor obj)
        {
            // Deletion by object adds no CUSTOMERTYPE condition; the raw row alone decides what is
            // removed.
            CustomerRepository.Delete(Vendor.ToRawObject(obj));
        }

        public override void DeleteByFilter(params Generic.FilterExpression[] filters)
        {
            // The where clause is limited to vendors by the CUSTOMERTYPE condition.
            CustomerRepository.DeleteAll("CUSTOMERTYPE = 1 AND (" + Generic.FilterExpression.FiltersToWhereCluase(filters) + ")");
        }

        public override IReadOnlyList<Vendor> LoadAll()
        {
            return CustomerRepository.GetAll("CUSTOMERTYPE = 1").Select(o => { return Vendor.FromRawObject(o); }).ToList();
        }

        public override IReadOnlyList<Vendor> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            // The caller's clause sits in parentheses, so "A OR B" becomes "CUSTOMERTYPE = 1 AND
            // (A OR B)" and cannot reach customer rows.
            return CustomerRepository.GetAll("CUSTOMERTYPE = 1 AND (" + Generic.FilterExpression.FiltersToWhereCluase(filters) + ")").Select(o => { return Vendor.FromRawObject(o); }).ToList();
        }

        public override void Save(Vendor obj)
        {
            obj.VendorCode = CustomerRepository.InsertOrUpdate(Vendor.ToRawObject(obj));
            obj.IsNew = false;
        }
    }
}
