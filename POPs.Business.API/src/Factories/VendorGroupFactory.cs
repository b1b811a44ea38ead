/*
 * Stores vendor groups in rows read through BasdRepository, restricting every load and filtered
 * delete to rows with BASH_CODE 'CT'. Rows are converted with VendorGroup.FromRawObject and
 * ToRawObject, and Save builds VendorGroupCode from the two-part key the repository returns.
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
    public class VendorGroupFactory : BFactoryBase<VendorGroup>
    {
        public override VendorGroup CreateNew()
        {
            var rtn = new VendorGroup();
            rtn.IsNew = true;
            return rtn;
        }

        public override void Delete(VendorGroup obj)
        {
            BasdRepository.Delete(VendorGroup.ToRawObject(obj));
        }

        public override void DeleteByFilter(params Generic.FilterExpression[] filters)
        {
            // The filter clause is parenthesized after the BASH_CODE condition, so its own AND and
            // OR terms stay inside that scope.
            BasdRepository.DeleteAll("BASH_CODE = 'CT' AND (" + Generic.FilterExpression.FiltersToWhereCluase(filters) + ")");
        }

        public override IReadOnlyList<VendorGroup> LoadAll()
        {
            return BasdRepository.GetAll("BASH_CODE = 'CT'").Select(o => { return VendorGroup.FromRawObject(o); }).ToList();
        }

        public override IReadOnlyList<VendorGroup> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            return BasdRepository.GetAll("BASH_CODE = 'CT' AND (" + Generic.FilterExpression.FiltersToWhereCluase(filters) + ")").Select(o => { return VendorGroup.FromRawObject(o); }).ToList();
        }

        public override void Save(VendorGroup obj)
        {
            var id = BasdRepository.InsertOrUpdate(VendorGroup.ToRawObject(obj));
            // Both key parts are joined as text because Item2 is turned into a string first; parts
            // 7 and 5 give "75".
            obj.VendorGroupCode = id.Item1 + id.Item2.ToString();
            obj.IsNew = false;
        }
    }
}
